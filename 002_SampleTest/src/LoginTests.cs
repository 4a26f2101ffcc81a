/*
 * Checks login and logout; the inherited setup has already logged in before each test runs.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sample.Pages.Common;

namespace Sample.Test
{
	[TestClass]
	public class LoginTests : InitializeTest
	{
		[TestMethod]
		public void User_Can_Login()
		{
			Assert.IsTrue(HomePage.IsAt,"Fail to Login!");
		}

		[TestMethod]
		public void User_Can_Logout()
		{
			HomePage.Logout();
			Assert.IsTrue(LoginPage.IsAt, "Fail to Logout!");
			// Also confirms the home page no longer reports being shown.
			Assert.IsFalse(HomePage.IsAt, "Still on the home page!");
		}
	}
}
