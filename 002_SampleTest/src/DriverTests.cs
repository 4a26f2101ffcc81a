/*
 * Checks that Driver.NoWait runs the action with a zero implicit wait, then restores it.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sample.Pages.Common;

namespace Sample.Test
{
	[TestClass]
	public class DriverTests : InitializeTest
	{
		[TestMethod]
		public void NoWait_Turns_Implicit_Wait_Off_For_The_Action()
		{
			var timeouts = Driver.Instance.Manage().Timeouts();
			// MaxValue makes the first assertion fail if the action never runs.
			var waitDuringAction = TimeSpan.MaxValue;
			Driver.NoWait(() => waitDuringAction = timeouts.ImplicitWait);
			Assert.AreEqual(TimeSpan.Zero, waitDuringAction);
			Assert.AreEqual(TimeSpan.FromSeconds(5), timeouts.ImplicitWait);
		}
	}
}
