#!/usr/bin/env bash
# Stand-in for the Windows ODBC administrator: writes the data source BrinoNex for database $1
# into $HOME/.odbc.ini (unixODBC) and the same values into Mono's registry under
# HKCU\Software\ODBC\ODBC.INI\BrinoNex, where Form1 reads them. OPTIONS=2 (found rows): an UPDATE
# counts the rows it matched, so the adapters' saves of unchanged rows are no concurrency violation.
set -e
db="$1"
cat > "$HOME/.odbc.ini" <<INI
[BrinoNex]
Driver=MariaDB Unicode
DESCRIPTION=BrinoNex Datenbank
SERVER=localhost
DATABASE=$db
UID=brinonex
PWD=brinonex
PORT=3306
TCPIP=1
OPTIONS=2
INI
csharp -e "var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"Software\ODBC\ODBC.INI\BrinoNex\");
k.SetValue(\"DATABASE\", \"$db\"); k.SetValue(\"SERVER\", \"localhost\"); k.SetValue(\"Driver\", \"MariaDB Unicode\");
k.SetValue(\"DESCRIPTION\", \"BrinoNex Datenbank\"); k.SetValue(\"UID\", \"brinonex\"); k.SetValue(\"PORT\", \"3306\");
k.SetValue(\"TCPIP\", \"1\"); k.Close();"
