/*
 * Holds one shared Firefox WebDriver for all page classes. Initialize must run before any page
 * call and Close ends the session, while a five-second implicit wait applies to every element
 * lookup.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using Sample.Pages.Constants;

namespace Sample.Pages.Common
{
    public class Driver
    {
        public static IWebDriver Instance{ get; set; }

        public static string BaseAddress
        {
            get
            {
                return "https://test.example/";
            }
        }
        public static void Initialize()
        {
            Instance = new FirefoxDriver();
            TurnOnWait();
        }

        public static void Close()
        {
            Instance.Quit();
        }

        /// <summary>
        /// Runs action with a zero implicit wait, so absent elements are reported at once; the
        /// five-second wait is restored only if action returns without throwing.
        /// </summary>
        public static void NoWait(Action action)
        {
            TurnOffWait();
            action();
            TurnOnWait();
        }

        private static void TurnOnWait()
        {
            Instance.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(5);
        }

        private static void TurnOffWait()
        {
            Instance.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(0);
        }
    }

}
