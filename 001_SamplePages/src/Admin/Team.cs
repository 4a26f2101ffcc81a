/*
 * Drives the admin teams list. GoTo opens its route under Driver.BaseAddress, GoToAddNewTeamPage
 * clicks the plus icon to open the add form, and IsExistTeam searches by name and then checks the
 * result cells.
 */
using OpenQA.Selenium;
using Selenium.WebDriver.Extensions.JQuery;
using Sample.Pages.Common;
using By = Selenium.WebDriver.Extensions.By;
using System.Linq;

namespace Sample.Pages.Admin
{
    public class Team
    {
        public static void GoTo()
        {
            Driver.Instance.Navigate().GoToUrl(Driver.BaseAddress + "#/admin/teams");
        }

        public static void GoToAddNewTeamPage()
        {
            var rows = Driver.Instance.FindElements(By.JQuerySelector("td"));
            Driver.Instance.FindElement(By.ClassName("glyphicon-plus")).Click();
        }

        public static bool IsExistTeam(string newTeamName)
        {
            GoTo();
            Driver.Instance.FindElement(By.JQuerySelector("input[placeholder='Search for Team Name...']")).SendKeys(newTeamName);
            Driver.Instance.FindElement(By.JQuerySelector(".fa.fa-search")).Click();
            var rows = Driver.Instance.FindElements(By.JQuerySelector("td"));
            // True only when some cell's link text equals the name exactly; a cell without a link
            // makes FindElement throw.
            return rows.Any(row => row.FindElement(By.TagName("a")).Text == newTeamName);
        }
    }
}
