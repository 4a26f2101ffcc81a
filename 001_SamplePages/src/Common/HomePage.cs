using System.Linq;
using OpenQA.Selenium;
using By = Selenium.WebDriver.Extensions.By;

namespace Sample.Pages.Common
{
    public class HomePage
    {
        public static bool IsAt
        {
            get
            {
                // FindElements gives no element once the implicit wait is over, so off the home page
                // this property returns false.
                var element = Driver.Instance.FindElements(By.Id("logout")).FirstOrDefault();
                if (element != null)
                    return true;
                else return false;
            }
        }
        public static void Logout()
        {
            Driver.Instance.FindElement(By.Id("logout")).FindElement(By.TagName("a")).Click();
        }
    }
}
