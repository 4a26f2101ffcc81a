/*
 * Supplies team test data; the team name is stamped with the time of first class use.
 */
using System;

namespace Sample.Pages.Constants
{
    public class Constants
    {     
        public static string NewTeamName = "Falcon" + DateTime.Now.ToString("h:mm:ss");
        public const string NewTeamNote = "OSDDDDDDDDD";
    }
}
