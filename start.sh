#!/usr/bin/env bash
# Builds and starts BrinoNex with LANG=de_DE.UTF-8 on the database brinonex (created from
# db/BrinoNex.sql when missing), writes the DSN, and starts the book-site stand-in on port 8765.
source "$(dirname "$0")/scripts/prepare.sh"
dotnet build src/BrinoNex.csproj -nologo -v q -clp:ErrorsOnly
make_db brinonex
export ODBCINI="$HOME/.odbc.ini" LANG=de_DE.UTF-8 MONO_IOMAP=all
bash stubs/odbc-setup.sh brinonex
csharp -e 'Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrinoNex\App").SetValue("ISBNSearchUrl", "http://127.0.0.1:8765/isbn/{0}");'
python3 stubs/booksite.py 8765 & site=$!
trap 'kill $site' EXIT
if [ -n "$DISPLAY" ]; then
	mono src/bin/Debug/net48/BrinoNex.exe
else
	xvfb-run -a -s "-screen 0 1400x900x24" mono src/bin/Debug/net48/BrinoNex.exe
fi
