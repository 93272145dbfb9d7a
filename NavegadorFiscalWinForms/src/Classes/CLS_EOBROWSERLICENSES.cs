/*
 * Keeps a license string for one fixed product key and version. It reads a locally stored record
 * and refreshes it from a central configuration service at most once per calendar day. GetLicences
 * decodes the stored LICENCIA into License. When no record exists, or it was not verified today, a
 * task fetches the Base64 reply through GetThirdPartyLicensesRemote, parses its JSON in
 * ParseJsonToObject, decodes the license and saves the record. Only a first run with nothing
 * stored waits for that task.
 */
using NasaEncoding = NASA.PROCNASA.Funciones;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using CLS_Authorization;


namespace NavegadorFiscalWinForms.Classes
{
	public class CLS_EOBROWSERLICENSES 
	{
		/// <summary>
		/// Decoded license text; stays null until a stored or remote record is found, and may be
		/// overwritten later from the refresh task's thread.
		/// </summary>
		public string License { get; set; }
		public void GetLicences()
		{
			try
			{
				NavegacionFiscalCore.BusinessLayer.CLS_ThirdPartyLicensesBAL _ThirdPartyLicensesBAL = new NavegacionFiscalCore.BusinessLayer.CLS_ThirdPartyLicensesBAL();
				NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo _ThirdPartyLicensesInfo = _ThirdPartyLicensesBAL.GetEntityObject("EO.TOTAL", "v2023.1.45.0");
				// Stays 0 when nothing is stored; the refreshed record takes this Id before Save.
				int id = 0;
				if (_ThirdPartyLicensesInfo != null)
				{
					id = _ThirdPartyLicensesInfo.Id;
					License = NasaEncoding.Decodifica_(_ThirdPartyLicensesInfo.LICENCIA);
				}
				// The date check limits remote calls to one per day because ParseJsonToObject
				// stamps FHA_VERIFICACION with today's date before the save: a record verified
				// yesterday is refreshed, one verified today is not.
				if (_ThirdPartyLicensesInfo == null || _ThirdPartyLicensesInfo.FHA_VERIFICACION.Date != DateTime.Now.Date)
				{
					var task_ThirdPartyLicenses_Save = System.Threading.Tasks.Task.Factory.StartNew(() =>
					{
						_ThirdPartyLicensesInfo = GetThirdPartyLicensesRemote();
						_ThirdPartyLicensesInfo.Id = id;
						License = NasaEncoding.Decodifica_(_ThirdPartyLicensesInfo.LICENCIA);
						_ThirdPartyLicensesBAL.Save(_ThirdPartyLicensesInfo);
					});
					// With no stored record (id 0) the caller blocks until the remote copy is
					// decoded and saved, so License is set on return. Otherwise the refresh
					// continues in the background, and its exceptions are not observed here.
					if (id <= 0) task_ThirdPartyLicenses_Save.Wait();
				}
			}
			catch (Exception e)
			{
			}
		}


		private string Base64Decode(string base64EncodedData)
		{
			var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
			return Encoding.UTF8.GetString(base64EncodedBytes);
		}

		private NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo GetThirdPartyLicensesRemote()
		{
			var login = new CentralConfigAutorization();
			// Credentials come from CentralConfigAutorization, and the reply is Base64 text. A
			// blank reply makes this method return null.
			string JsonRemote = new NavegacionFiscalCore.BusinessLayer.CLS_CentralConfig_BAL(login.Username, login.Password).GetThirdPartyLicenses("EO.TOTAL", "v2023.1.45.0");
			if (string.IsNullOrWhiteSpace(JsonRemote))
				return null;

			string Json = Base64Decode(JsonRemote);
			return ParseJsonToObject(Json);
		}

		/// <summary>
		/// Expects a JSON array and reads only its first element as a key/value dictionary. Every
		/// key read below must be present there, since the dictionary indexer throws on a missing
		/// key.
		/// </summary>
		private NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo ParseJsonToObject(string Json)
		{
			try
			{
				object o = NASA.PROCNASA.BusinessLayer.CLS_Json.DeserializeObject(Json, typeof(object));

				NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo licenseInfo = new NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo();
				// ARTICULO is copied whenever it is not null, even when blank; the fields below
				// are copied only when non-blank, and the dates are parsed with the current
				// culture.
				if (((o as object[])[0] as Dictionary<string, object>)["ARTICULO"] != null)
					licenseInfo.ARTICULO = ((o as object[])[0] as Dictionary<string, object>)["ARTICULO"].ToString();
				
				licenseInfo.FHA_VERIFICACION = DateTime.Now.Date;
				
				if (((o as object[])[0] as Dictionary<string, object>)["FHA_INICIOVIGENCIA"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["FHA_INICIOVIGENCIA"].ToString()))
					licenseInfo.FHA_INICIOVIGENCIA = DateTime.Parse(((o as object[])[0] as Dictionary<string, object>)["FHA_INICIOVIGENCIA"].ToString());
				
				if (((o as object[])[0] as Dictionary<string, object>)["FHA_FINVIGENCIA"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["FHA_FINVIGENCIA"].ToString()))
					licenseInfo.FHA_FINVIGENCIA = DateTime.Parse(((o as object[])[0] as Dictionary<string, object>)["FHA_FINVIGENCIA"].ToString());
				
				if (((o as object[])[0] as Dictionary<string, object>)["FHA_PEDIDO"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["FHA_PEDIDO"].ToString()))
					licenseInfo.FHA_PEDIDO = DateTime.Parse(((o as object[])[0] as Dictionary<string, object>)["FHA_PEDIDO"].ToString());
				
				if (((o as object[])[0] as Dictionary<string, object>)["LICENCIA"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["LICENCIA"].ToString()))
					licenseInfo.LICENCIA = ((o as object[])[0] as Dictionary<string, object>)["LICENCIA"].ToString();
				
				if (((o as object[])[0] as Dictionary<string, object>)["NUM_ORDEN"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["NUM_ORDEN"].ToString()))
					licenseInfo.NUM_ORDEN = ((o as object[])[0] as Dictionary<string, object>)["NUM_ORDEN"].ToString();
				
				if (((o as object[])[0] as Dictionary<string, object>)["VERSION"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["VERSION"].ToString()))
					licenseInfo.VERSION = ((o as object[])[0] as Dictionary<string, object>)["VERSION"].ToString();
				
				if (((o as object[])[0] as Dictionary<string, object>)["_USUARIO"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["_USUARIO"].ToString()))
					licenseInfo._USUARIO = ((o as object[])[0] as Dictionary<string, object>)["_USUARIO"].ToString();
				
				if (((o as object[])[0] as Dictionary<string, object>)["_CONTRASENIA"] != null && !string.IsNullOrWhiteSpace(((o as object[])[0] as Dictionary<string, object>)["_CONTRASENIA"].ToString()))
					licenseInfo._CONTRASENIA = ((o as object[])[0] as Dictionary<string, object>)["_CONTRASENIA"].ToString();

				return licenseInfo;
			}
			catch (Exception e)
			{
                // The bare throw keeps the original stack trace and passes the failure up into the
                // refresh task.
                throw;
			}
		}
	}
}
