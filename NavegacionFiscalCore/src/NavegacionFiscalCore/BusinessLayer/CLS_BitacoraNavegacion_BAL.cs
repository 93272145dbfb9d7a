/*
 * Builds one navigation log entry from a CLS_BitacoraNavegacion_Info as a list of text field
 * values and saves it through the data layer bound to the BitacoraNavegacion book.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Bitácora de navegación (libro BitacoraNavegacion): quién abrió qué URL y con qué resultado.
    /// </summary>
    public class CLS_BitacoraNavegacion_BAL
    {
        public const string BookName = "BitacoraNavegacion";
        /// <summary>
        /// Bound to the book name once; every Save in this class writes through this instance.
        /// </summary>
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// Id 0 agrega el renglón y devuelve su Id; otro Id lo actualiza.
        /// </summary>
        public int Save(CLS_BitacoraNavegacion_Info info)
        {
            // All five fields go out typed as TEXT, the timestamp included.
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.UserName, info.UserName, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.URL, info.URL, ModEnums.FieldType.TEXT));
            // A null FechaRegistro is stamped with the local time of the save; 2:05 PM is stored
            // as 14:05:00 in the yyyy-MM-dd HH:mm:ss text.
            valores.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.FechaRegistro, (info.FechaRegistro ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.Resultado, info.Resultado, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.MensajeError, info.MensajeError, ModEnums.FieldType.TEXT));
            return DAL.Save(info.Id, valores, null);
        }
    }
}
