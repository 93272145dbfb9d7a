/*
 * Creates or updates every book the navigator needs, then checks the SP_DeleteURL procedure, and
 * records each step in a progress table. Each entry of Libros is a pipe-separated line.
 * ExecuteAssemblyBookStructure splits it into name, description, header fields and detail fields.
 * GetBookStructure turns those parts into a template whose fields AddFields lays out, and the
 * structure is created or updated against the system connection. Two more steps follow the table:
 * the book named by CLS_URLPermitida_IMSS_BAL.BookName, whose structure comes from that class, and
 * the stored-procedure check. Every step goes through Paso, which adds a progress row before
 * running and raises ProgressPercent after.
 */
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.DataLayer;
using System;
using System.Data;

namespace NavegadorFiscalWinForms.Classes
{
    /// <summary>
    /// Verificación de tablas (CHK): crea o pone al día cada libro que usa el Navegador Fiscal y
    /// registra el procedimiento SP_DeleteURL. Cada libro deja un renglón en ProgressTable y avisa
    /// su avance por ProgressPercent.
    /// </summary>
    public class ChkNavegacionFiscal
    {
        /// <summary>
        /// Passed as the assembly name to every book structure, including the one
        /// CLS_URLPermitida_IMSS_BAL builds.
        /// </summary>
        public const string AssemblyName = "NavegacionFiscal";
        /// <summary>
        /// Version stamped on every template that GetBookStructure builds.
        /// </summary>
        public const string TemplateVersion = "1.0.0.0";

        public delegate void ProgressPercentHandler(int Percent);
        /// <summary>
        /// Raised once per completed step with the overall percentage. With no subscriber nothing
        /// is raised.
        /// </summary>
        public event ProgressPercentHandler ProgressPercent;

        /// <summary>
        /// One row per step, holding the book name and its state. Paso fills it.
        /// </summary>
        public DataTable ProgressTable { get; private set; }

        /// <summary>
        /// Libro | descripción | campos del encabezado (nombre:tipo) | campos del detalle.
        /// Tipos: T texto, N número, B lógico, F fecha.
        /// </summary>
        private static readonly string[] Libros =
        {
            "URLNavegador|Catálogo de páginas de los portales|Nombre:T,URLPrincipal:T,URLFinal:T,URLCIEC:T,URLFIEL:T,Seccion:T,Principal:B|",
            "URLRelacionNavegador|Relación de páginas hijas con su página padre|idUrl:N,idURLPadre:N|",
            "URLPermisosNavegador|Páginas concedidas por usuario, grupo o puesto|idURL:N,idPadre:N,Permiso:B,idUsuario:N,idGrupo:N,idPuesto:N|",
            "PermisosNavegador|Permisos de navegación por usuario, grupo o puesto|ID:T,Clave:T,Tipo:T,Nombre:T,Permiso:T,UserName:T,Acceso:T,Descripcion:T,Seccion:T,IdURL:N,URL:T|DescripcionURL:T,IdURL2:N",
            "PermisosNavegadorInfonavit|Registros patronales de INFONAVIT concedidos|Permiso:B,idNumRegPatronal:N,idPadre:N,idUsuario:N,idGrupo:N,idPuesto:N|",
            "CredencialesInfonavit|Credenciales de INFONAVIT|NumeroDeRegistro:T,CorreoElectronico:T,Password:T,TipoLoginIMSS:N|",
            "URLPermitidas|Actividades y páginas permitidas|ACTIVIDAD:T,URL_PRINCIPAL:T,URL_FINAL:T,URL_CIEC:T,URL_FIEL:T,Seccion:T|Pagina:T,URL:T",
            "Aud_FielTemporal|e.firma del SAT|RutaCertificado:T,RutaKey:T,RFC:T,ClavePrivada:T,ValidoDe:F,ValidoHasta:F,Notificar:B,Certificado:T,User:T,Contrasena:T,TipoCer:N|",
            "FielTemporal_Navegador|e.firma y certificados por portal|RutaCertificado:T,RutaKey:T,RFC:T,ClavePrivada:T,ValidoDe:F,ValidoHasta:F,User:T,Tipo:T,TipoCer:N|",
            "CredencialesSIPREDI|Credenciales de SIPREDI|User:T,Password:T,TipoLoginIMSS:N|",
            "CredencialesPROCURA|Credenciales de COMPRANET / PROCURA|User:T,Password:T,TipoLoginIMSS:N|",
            "CredencialesPEMEX|Credenciales de PEMEX|User:T,Password:T,TipoLoginIMSS:N|",
            "CredencialesFuncionPublica|Credenciales de FUNCIÓN PÚBLICA|RFC:T,Homoclave:T,Password:T|",
            "BitacoraNavegacion|Bitácora de navegación|UserName:T,URL:T,FechaRegistro:F,Resultado:T,MensajeError:T|",
            "ConfiguracionGeneral|Configuración general|ContrasenaSAT:T|",
            "ThirdPartyLicenses|Licencias de componentes de terceros|FHA_INICIOVIGENCIA:F,FHA_FINVIGENCIA:F,FHA_PEDIDO:F,NUM_ORDEN:T,ARTICULO:T,_USUARIO:T,_CONTRASENIA:T,LICENCIA:T,VERSION:T,FHA_VERIFICACION:F|",
            "Template_Email_DocumentSAT|Plantillas de correo de los documentos del SAT|Documento:T,Estatus:T,Asunto:T|Nombre:T,Correo:T,Tipo:T,CCO:B,UsuarioEnvio:T",
        };

        public ChkNavegacionFiscal()
        {
            // The two columns are positional, because Paso adds rows as (libro, state). The order
            // Libro, Estado must stay.
            ProgressTable = new DataTable("Progreso");
            ProgressTable.Columns.Add("Libro");
            ProgressTable.Columns.Add("Estado");
        }

        public void ExecuteAssemblyBookStructure()
        {
            // There are two more steps than table entries. With 17 entries, total is 19, so the
            // first step reports 1*100/19 = 5.
            int total = Libros.Length + 2;
            for (int i = 0; i < Libros.Length; i++)
            {
                // Split keeps empty pieces, so an entry ending in '|' still yields four parts with
                // an empty detail list. An entry with fewer than three pipes makes partes[3]
                // throw.
                string[] partes = Libros[i].Split('|');
                // Header and detail lists go in as parts 2 and 3. For URLNavegador that is seven
                // header fields and an empty detail list.
                Paso(partes[0], i, total, () => GetBookStructure(partes[0], partes[1], partes[2], partes[3]).CreateOrUpdate(CONFIG.SystemConnectionString));
            }
            // Runs after all table entries. With 17 entries this is index 17 and reports 18*100/19
            // = 94.
            Paso(CLS_URLPermitida_IMSS_BAL.BookName, Libros.Length, total, () => new CLS_URLPermitida_IMSS_BAL().GetBookStructure(AssemblyName).CreateOrUpdate(CONFIG.SystemConnectionString));
            // The last step, index 18, reports 19*100/19 = 100. It runs only if every step before
            // it succeeded.
            Paso("SP_DeleteURL", Libros.Length + 1, total, () => new CLS_URLNavegador_DAL().VerifyStoredProcedureDeleteURL());
        }

        /// <summary>
        /// Adds the row as "Verificando..." before running the action. If the action throws, the
        /// exception leaves Paso and the row keeps that state. No percent is raised, and the later
        /// steps of ExecuteAssemblyBookStructure do not run.
        /// </summary>
        private void Paso(string libro, int indice, int total, Action accion)
        {
            DataRow row = ProgressTable.Rows.Add(libro, "Verificando...");
            accion();
            row["Estado"] = "Correcto";
            // Counts completed steps, so index 0 reports the first step as done. Integer division
            // truncates each value.
            ProgressPercent?.Invoke((indice + 1) * 100 / total);
        }

        /// <summary>
        /// Builds the structure for one table entry: a book info in Normal status and a template
        /// whose description repeats the book name. Header fields go in section 'E' and detail
        /// fields in section 'D', and "Book" is passed as the third argument.
        /// </summary>
        private static CLS_BookStructure GetBookStructure(string nombre, string descripcion, string encabezado, string detalle)
        {
            CLS_BookInfo lclsBookInfo = new CLS_BookInfo() { Name = nombre, Description = descripcion, Status = CLS_BookInfo.eStatus.Normal };
            CLS_Template lclsBookTemplate = new CLS_Template() { Version = TemplateVersion, Description = nombre, Fields = new CLS_Template_Field_Collection() };
            AddFields(lclsBookTemplate.Fields, 'E', encabezado);
            AddFields(lclsBookTemplate.Fields, 'D', detalle);
            return new CLS_BookStructure(AssemblyName, lclsBookInfo, "Book", lclsBookTemplate);
        }

        /// <summary>
        /// Each definition is name:type split on ':'. A definition without a type makes campo[1]
        /// throw. Any letter other than N, B or F, T included, becomes TEXTO.
        /// </summary>
        private static void AddFields(CLS_Template_Field_Collection campos, char seccion, string lista)
        {
            // An entry with nothing between its pipes gives an empty list here, and no field is
            // added for that section.
            if (string.IsNullOrEmpty(lista)) return;
            string[] definiciones = lista.Split(',');
            for (int i = 0; i < definiciones.Length; i++)
            {
                string[] campo = definiciones[i].Split(':');
                // Fields stack by their index within the section. The third field (i = 2) sits at
                // Y 26 + 40 = 66 with tab index 12. Header and detail both restart at i = 0, so
                // the first detail field gets the same Y and tab index as the first header field.
                campos.Add(new CLS_Template_Fields()
                {
                    SectionType = seccion,
                    FieldType = campo[1] == "N" ? "NUMERICO" : campo[1] == "B" ? "LOGICO" : campo[1] == "F" ? "FECHA" : "TEXTO",
                    FieldName = campo[0],
                    Description = campo[0],
                    Coord_X = 5,
                    Coord_Y = 26 + 20 * i,
                    Length = 500,
                    Width = 112,
                    TabIndex = 4 * (i + 1),
                    ActualizaChecka = true
                });
            }
        }
    }
}
