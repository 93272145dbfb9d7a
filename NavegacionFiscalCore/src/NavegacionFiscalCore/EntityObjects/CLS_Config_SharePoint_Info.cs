/*
 * Holds the settings for reaching a SharePoint folder: main URL, site, user, password and folder,
 * with a name string for each property.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Config_SharePoint_Info
    {
        public int Id { get; set; }
        public string URLSharePoint { get; set; }
        public string SitioSharePoint { get; set; }
        public string UserSharePoint { get; set; }
        public string Password { get; set; }
        public string FolderSharePoint { get; set; }

        /// <summary>
        /// These strings read as form labels, with spaces, trailing colons and an accented ñ, so
        /// any lookup by them must match exactly.
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string URLSharePoint = "URL Principal SharePoint";
            public const string SitioSharePoint = "Sitio SharePoint:";
            public const string UserSharePoint = "Usuario:";
            public const string Password = "Contraseña:";
            public const string FolderSharePoint = "Carpeta SharePoint:";
        }
    }
}
