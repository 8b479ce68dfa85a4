#!/usr/bin/env bash
# Builds BrinoNex and its tests and runs them under Xvfb against a database (brinonex_test),
# an ODBC DSN and a Mono registry of their own in .test/, with the book-site stand-in on port 8799.
source "$(dirname "$0")/scripts/prepare.sh"
dotnet build tests/BrinoNex.Tests/BrinoNex.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
make_db brinonex_test fresh
rm -rf .test
export HOME="$PWD/.test/home" ODBCINI="$PWD/.test/home/.odbc.ini" LANG=de_DE.UTF-8 MONO_IOMAP=all
mkdir -p "$HOME"
bash stubs/odbc-setup.sh brinonex_test
python3 stubs/booksite.py 8799 & site=$!
trap 'kill $site' EXIT
set +e
xvfb-run -a -s "-screen 0 1400x900x24" mono "$runner" tests/BrinoNex.Tests/bin/Debug/net48/BrinoNex.Tests.dll \
	-noshadow -parallel none -xml .test/result.xml
rc=$?
passed=$(grep -o 'passed="[0-9]*"' .test/result.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' .test/result.xml | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$rc" = 0 ] && [ "${failed:-1}" = 0 ] && [ "${passed:-0}" -gt 0 ]
