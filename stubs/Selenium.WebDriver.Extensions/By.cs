// Stand-in for the Selenium.WebDriver.Extensions package, which NuGet does not serve: only the
// members that Sample.Pages calls. JQuerySelector runs the selector through the page's own jQuery;
// FindElement waits up to the implicit wait, as Selenium's own finds do.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Internal;

namespace Selenium.WebDriver.Extensions
{
    public class By : OpenQA.Selenium.By
    {
        public static JQuery.JQuerySelector JQuerySelector(string selector)
        {
            return new JQuery.JQuerySelector(selector);
        }
    }
}

namespace Selenium.WebDriver.Extensions.JQuery
{
    public class JQuerySelector : OpenQA.Selenium.By
    {
        private readonly string _selector;

        public JQuerySelector(string selector)
        {
            _selector = selector;
            Description = "By.JQuerySelector: " + selector;
        }

        public override IWebElement FindElement(ISearchContext context)
        {
            var end = DateTime.Now + DriverOf(context).Manage().Timeouts().ImplicitWait;
            IWebElement found;
            while ((found = FindElements(context).FirstOrDefault()) == null && DateTime.Now < end) Thread.Sleep(100);
            return found ?? throw new NoSuchElementException("No element matches the jQuery selector " + _selector);
        }

        public override ReadOnlyCollection<IWebElement> FindElements(ISearchContext context)
        {
            var executor = (IJavaScriptExecutor)DriverOf(context);
            var found = executor.ExecuteScript("return jQuery.makeArray(jQuery(arguments[0], arguments[1]));", _selector, context as IWebElement);
            return ((IEnumerable<object>)found).Cast<IWebElement>().ToList().AsReadOnly();
        }

        private static IWebDriver DriverOf(ISearchContext context)
        {
            return context is IWrapsDriver element ? element.WrappedDriver : (IWebDriver)context;
        }
    }
}
