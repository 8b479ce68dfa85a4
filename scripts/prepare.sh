# Sourced by test.sh and start.sh: installs what is missing, starts MariaDB and offers
# make_db NAME [fresh] and the DSN writer of stubs/odbc-setup.sh.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")/.."
need=""
for p in mono-complete xvfb xauth unixodbc odbc-mariadb mariadb-server; do
	dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
mariadb -e "CREATE USER IF NOT EXISTS 'brinonex'@'localhost' IDENTIFIED BY 'brinonex'"

make_db() {
	if [ "$2" = fresh ]; then mariadb -e "DROP DATABASE IF EXISTS $1"; fi
	if ! mariadb -e "USE $1" 2>/dev/null; then
		mariadb -e "CREATE DATABASE $1 CHARACTER SET utf8mb4"
		mariadb "$1" < db/BrinoNex.sql
	fi
	mariadb -e "GRANT ALL ON $1.* TO 'brinonex'@'localhost'"
}
