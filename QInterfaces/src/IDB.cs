/*
 * Database access contract returning DataTables or strings. Each call receives the server, port,
 * user, password and database name rather than relying on a stored connection. Player statistics
 * can be looked up for one alias, for an enumerable of aliases, or for an alias array within a
 * room.
 */
using System.Collections.Generic;
using System.Data;

namespace QInterfaces
{
    public interface IDB
    {
        DataTable Select(string query, string server, int port, string usr, string pwd, string db);

        DataTable GetPlayerStatsByAlias(string alias, string server, int port,
            string usr, string pwd, string db);

        DataTable GetPlayersStatsByAlias(IEnumerable<string> alias, string server, int port, 
            string usr, string pwd, string db);

        DataTable GetPlayerStatsByAliasExtended(string[] alias, string roomId,
            string server, int port, string usr, string pwd, string db);

        /// <summary>
        /// Reports success as the bool result, with the text given back through the out message.
        /// </summary>
        bool TestDataBase(string alias, string server, int port,
            string usr, string pwd, string db, out string message);
        string GetHandHistory(string server, int port, string usr, string pwd, string db, string handId, string siteName);
    }
}
