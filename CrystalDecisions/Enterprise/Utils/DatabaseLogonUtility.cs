using System;

using CrystalDecisions.Enterprise.Desktop;
using CrystalDecisions.Shared;


namespace CrystalDecisions.Enterprise.Utils
{
	/// <summary>
	/// Holds only static conversions between report logons and table logon infos; the private
	/// constructor blocks instances.
	/// </summary>
	public sealed class DatabaseLogonUtility
	{
		private DatabaseLogonUtility()
		{
		}

		/// <summary>
		/// This converts an array of report logons to an array of logons
		/// that can be used with LogonInfo.Table.LogOn.
		/// </summary>
		[CLSCompliant(false)]
		public static void ConvertTableLogOnInfosToReportLogons(TableLogOnInfos tableLogons, ReportLogons reportLogons)
		{
			if (reportLogons == null)
			{
				throw new ArgumentNullException("reportLogons");
			}
			if (tableLogons == null)
			{
				throw new ArgumentNullException("tableLogons");
			}

			// The output is cleared first, so it ends with exactly one entry per report logon, in
			// enumeration order; the reverse conversion pairs entries by that position.
			tableLogons.Clear();

			// Remember to dispose the logons!
			foreach (ReportLogon reportLogon in reportLogons)
			{
				// Each enumerated logon is disposed once its values are copied, so none may be
				// used after this method returns.
				using (reportLogon)
				{
					// Set up the table logon info's properties.
					TableLogOnInfo tableLogon = new TableLogOnInfo();
					tableLogon.ReportName = reportLogon.SubReportName;

					// Determine which connection information to use.
					bool olapDataSource = reportLogon.OLAPDataSource;
					bool useOriginalDataSource = reportLogon.UseOriginalDataSource;
					// OLAP sources and sources kept on the original connection copy the original
					// fields with custom connections disabled; all others copy the Custom fields.
					if (olapDataSource || useOriginalDataSource)
					{
						// Use the original logon.
						tableLogon.ConnectionInfo.AllowCustomConnection = false;
						tableLogon.ConnectionInfo.ServerName = reportLogon.ServerName;
						tableLogon.ConnectionInfo.DatabaseName = reportLogon.DatabaseName;
						tableLogon.ConnectionInfo.UserID = reportLogon.UserName;
						tableLogon.ConnectionInfo.Password = reportLogon.Password;
					}
					else
					{
						// Use custom logon.
						tableLogon.ConnectionInfo.AllowCustomConnection = true;
						tableLogon.ConnectionInfo.ServerName = reportLogon.CustomServerName;
						tableLogon.ConnectionInfo.DatabaseName = reportLogon.CustomDatabaseName;
						tableLogon.ConnectionInfo.UserID = reportLogon.CustomUserName;
						tableLogon.ConnectionInfo.Password = reportLogon.CustomPassword;
					}

					tableLogons.Add(tableLogon);
				}
			}
		}

		/// <summary>
		/// Converts an array of table logons to an array of report logons.
		/// </summary>
		[CLSCompliant(false)]
		public static void ConvertReportLogonsToTableLogOnInfos(ReportLogons reportLogons, TableLogOnInfos tableLogons)
		{
			if (reportLogons == null)
			{
				throw new ArgumentNullException("reportLogons");
			}
			if (tableLogons == null)
			{
				throw new ArgumentNullException("tableLogons");
			}

			// Table logons are zero-based and report logons one-based, so table i-1 pairs with
			// report logon i. The count comes from tableLogons, so any further report logons are
			// left unchanged.
			for (int i = 1; i <= tableLogons.Count; i++)
			{
				// Loop through all tables.
				TableLogOnInfo tableLogon = tableLogons[i - 1];

				// Get the corresponding report logon object.
				ReportLogon reportLogon = reportLogons[i];

				bool olapDataSource = reportLogon.OLAPDataSource;
				bool useOriginalDataSource = reportLogon.UseOriginalDataSource;
				if (olapDataSource || useOriginalDataSource)
				{
					// Modify the report logon object with the original user name and password.
					// We don't modify the server name and database name, because those
					// can't be changed in the Table Logon dialog right now for OLAP or
					// SQL Commands.
					if (reportLogon.UserName != tableLogon.ConnectionInfo.UserID)
					{
						// Each field is assigned only when it differs, so matching values are
						// never written back.
						reportLogon.UserName = tableLogon.ConnectionInfo.UserID;
					}

					if (reportLogon.Password != tableLogon.ConnectionInfo.Password)
					{
						reportLogon.Password = tableLogon.ConnectionInfo.Password;
					}
				}
				else
				{
					// Modify the report logon object with the custom logon information.
					if (reportLogon.CustomServerName != tableLogon.ConnectionInfo.ServerName)
					{
						reportLogon.CustomServerName = tableLogon.ConnectionInfo.ServerName;
					}

					if (reportLogon.CustomDatabaseName != tableLogon.ConnectionInfo.DatabaseName)
					{
						reportLogon.CustomDatabaseName = tableLogon.ConnectionInfo.DatabaseName;
					}

					if (reportLogon.CustomUserName != tableLogon.ConnectionInfo.UserID)
					{
						reportLogon.CustomUserName = tableLogon.ConnectionInfo.UserID;
					}

					if (reportLogon.CustomPassword != tableLogon.ConnectionInfo.Password)
					{
						reportLogon.CustomPassword = tableLogon.ConnectionInfo.Password;
					}
				}
			}
		}
	}
}
