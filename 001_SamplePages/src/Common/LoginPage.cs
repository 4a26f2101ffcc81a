/*
 * Models the login screen. IsAt checks for the login form, GoTo opens the base address, and
 * LoginAs starts a fluent LoginCommand whose WithPassword and Login calls fill in and submit the
 * form.
 */
using System.Linq;
using OpenQA.Selenium;
using Sample.Pages.Constants;

namespace Sample.Pages.Common
{
    public class LoginPage
    {
        public static bool IsAt
        {
            get
            {
                // Like the home page check, a missing form gives false.
                var element = Driver.Instance.FindElements(By.Id("isLoginForm")).FirstOrDefault();
                return element != null;
            }
        }

        public static void GoTo()
        {
            Driver.Instance.Navigate().GoToUrl(Driver.BaseAddress);
        }

        public static LoginCommand LoginAs(string username)
        {
            return new LoginCommand(username);
        }
    }

    public class LoginCommand
    {
        private string _password;
        private readonly string _username;

        public LoginCommand(string username)
        {
            _username = username;
        }

        /// <summary>
        /// Returns the same command so calls chain, as in LoginAs(name).WithPassword(pw).Login().
        /// </summary>
        public LoginCommand WithPassword(string password)
        {
            _password = password;
            return this;
        }

        /// <summary>
        /// Call WithPassword first, since _password is set only there; the click goes to the first
        /// button element on the page.
        /// </summary>
        public void Login()
        {
            // Fill in username and password
            Driver.Instance.FindElement(By.Name("userName")).SendKeys(_username);
            Driver.Instance.FindElement(By.Name("password")).SendKeys(_password);

            // Make sure the form is submitted
            Driver.Instance.FindElement(By.TagName("button")).Click();
        }
    }
}
