/*
 * Starts the driver and logs in before every test in derived classes, then closes the driver after
 * each test.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sample.Pages.Common;
using Sample.Pages.Constants;

namespace Sample.Test
{
	[TestClass]
	public class InitializeTest
	{
		[TestInitialize]
		public void Init()
		{
			Driver.Initialize();
			LoginPage.GoTo();
			LoginPage.LoginAs("abc").WithPassword("abc123").Login();
		}

		[TestCleanup]
		public void CleanUp()
		{
			Driver.Close();
		}
	}
}
