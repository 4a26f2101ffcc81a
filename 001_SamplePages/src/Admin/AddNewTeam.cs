/*
 * Creates an admin team through the web form. AddNewTeam.CreateTeam stores the name and note in a
 * CreateTeamCommand, and Save types them into the form, clicks Save, then clicks a remove icon.
 * The browser must already show the add-team form, as reached through Team.GoToAddNewTeamPage.
 */
using Sample.Pages.Common;
using Selenium.WebDriver.Extensions.JQuery;
using By = Selenium.WebDriver.Extensions.By;

namespace Sample.Pages.Admin
{
    public class AddNewTeam
    {
        public static CreateTeamCommand CreateTeam(string newTeamName,string newTeamNote)
        {
            return new CreateTeamCommand(newTeamName, newTeamNote);
        }
    }

    public class CreateTeamCommand
    {
        private readonly string _newTeamName;
        private readonly string _newTeamNote;

        public CreateTeamCommand(string newTeamName, string newTeamNote)
        {
            _newTeamName = newTeamName;
            _newTeamNote = newTeamNote;
        }

        public void Save()
        {
            Driver.Instance.FindElement(By.JQuerySelector("input:text[name=teamName]")).SendKeys(_newTeamName);
            // The first textarea on the page receives the note.
            Driver.Instance.FindElement(By.JQuerySelector("textarea")).SendKeys(_newTeamNote);
            // The jQuery :contains('Save') filter picks the button in this form whose text
            // includes Save.
            Driver.Instance.FindElement(By.JQuerySelector("form[name='teamInputInformation'] button:contains('Save')")).Click();
            Driver.Instance.FindElement(By.JQuerySelector(".glyphicon-remove.pull-right")).Click();
            
        }
    }
}
