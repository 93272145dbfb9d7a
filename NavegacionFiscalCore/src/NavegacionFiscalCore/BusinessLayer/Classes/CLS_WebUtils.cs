using System;
using System.Net;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    /// <summary>
    /// Cookies compartidas entre las peticiones web del proceso
    /// </summary>
    public class CLS_WebUtils
    {
        private static readonly CookieContainer Cookies = new CookieContainer();

        public static CookieContainer GetCookieContainer(Uri Url)
        {
            return Cookies;
        }
    }
}
