/*
 * Describes one download job: a DownloadType of None, SendMail or ShareURL, then mail fields for
 * recipients, copy list, subject, message and a file string.
 */
using System;
using System.Collections.Generic;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_DownloadTask_Info
    {
        public CLS_Enums_Info.DownloadType DownloadType { get; set; }
        //Mail
        public List<String> ToEmails { get; set; }
        public List<String> CCEmails { get; set; }
        public String Subject { get; set; }
        public String Message { get; set; }
        public String File { get; set; }
    }
}
