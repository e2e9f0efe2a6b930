/*
 * Holds data connections in an in-memory list for DevExpress data-access wizards, so saved
 * connections exist only as long as this instance does. Saving appends to the list, and lookups
 * and enumeration read that same list.
 */
using System.Linq;
using DevExpress.DataAccess;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Wizard.Model;
using DevExpress.DataAccess.Wizard.Services;
using System.Collections.Generic;
using GL = AlreLor.WinForms.GlobalProperties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.WinForms.XtraDataSources
{
   public class SimpleMemoryDbConnectionStorageService : IConnectionStorageService
   {
      public bool CanSaveConnection
      {
         get
         {
            return true;
         }
      }

      public bool Contains(string connectionName)
      {
         // Operators.CompareString with textCompare false does a binary, case-sensitive name
         // comparison.
         return m_GlobalDbConnections.Any(connection => Operators.CompareString(connection.Name, connectionName, false) == 0);
      }

      public IEnumerable<SqlDataConnection> GetConnections()
      {
         // Returns the live list itself, so callers see later additions.
         return m_GlobalDbConnections;
      }

      public void SaveConnection(string connectionName, IDataConnection connection, bool saveCredentials)
      {
         // The connection is flagged to store only its name and then appended. A
         // non-SqlDataConnection throws InvalidCastException on the cast. connectionName and
         // saveCredentials are not used, and duplicates are not checked.
         connection.StoreConnectionNameOnly = true;
         m_GlobalDbConnections.Add((SqlDataConnection)connection);
      }

      private List<SqlDataConnection> m_GlobalDbConnections;

      public SimpleMemoryDbConnectionStorageService()
      {
         m_GlobalDbConnections = new List<SqlDataConnection>();
      }
   }
}
