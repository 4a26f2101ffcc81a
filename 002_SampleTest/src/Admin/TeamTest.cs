/*
 * Tests team management through page objects, with each test already logged in by the inherited
 * setup.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sample.Pages.Admin;
using Sample.Pages.Constants;

namespace Sample.Test.Admin
{
	[TestClass]
	public class TeamTest : InitializeTest
	{
		public TeamTest()
		{
		}

		public TestContext TestContext { get; set; }

		[TestMethod]
		public void Can_Add_New_Team()
		{
			Team.GoTo();
			Team.GoToAddNewTeamPage();

			// The new team is then looked up by the same constant name it was created with.
			AddNewTeam.CreateTeam(Constants.NewTeamName, Constants.NewTeamNote).Save();
			Assert.IsTrue(Team.IsExistTeam(Constants.NewTeamName), "Fail To Add New Team!");
		}

		[TestMethod]
		public void Unknown_Team_Does_Not_Exist()
		{
			Assert.IsFalse(Team.IsExistTeam("NeverAddedTeam"), "Found A Team That Was Never Added!");
		}
	}
}
