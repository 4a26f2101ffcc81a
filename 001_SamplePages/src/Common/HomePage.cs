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
                // FindElement throws rather than returning null when the element is absent, so
                // this property either returns true or throws.
                var element = Driver.Instance.FindElement(By.Id("logout"));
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
