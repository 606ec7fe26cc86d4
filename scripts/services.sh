#!/usr/bin/env bash
# Starts MariaDB (data kept in .run/ of this checkout) and the SQL Server stand-in
# (stubs/SqlServer) on the port that src/App.config names, unless they already run, and makes
# .run/app, the program's working folder, where the report paths C:\PosReports\<name> lead to
# reports/<name> and the report folder C:\PosReports\ to reports/. The databases PosDb and PosCloud
# are created from db/ on first run, or anew with --fresh.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
run=$root/.run
sock=$run/mysqld.sock
port=$(grep -o '127\.0\.0\.1,[0-9]*' "$root/src/App.config" | head -n 1 | cut -d, -f2)
mkdir -p "$run/app"

if [ ! -d "$run/mariadb/mysql" ]; then
    mariadb-install-db --user=root --datadir="$run/mariadb" --auth-root-authentication-method=normal > "$run/mariadb-install.log"
fi
if ! mariadb-admin --socket="$sock" -uroot ping > /dev/null 2>&1; then
    setsid mariadbd --user=root --datadir="$run/mariadb" --socket="$sock" --skip-networking \
        --pid-file="$run/mariadb.pid" --log-error="$run/mariadb.log" < /dev/null > /dev/null 2>&1 &
    for _ in $(seq 120); do
        mariadb-admin --socket="$sock" -uroot ping > /dev/null 2>&1 && break
        sleep 0.5
    done
fi
sql() { mariadb --socket="$sock" -uroot "$@"; }
for db in PosDb PosCloud; do
    if [ "$1" = --fresh ] || ! sql -e "USE $db" 2> /dev/null; then
        sql -e "DROP DATABASE IF EXISTS $db; CREATE DATABASE $db CHARACTER SET utf8mb4;"
        cat "$root"/db/*.sql | sql "$db"
    fi
done
sql -e "CREATE USER IF NOT EXISTS 'pos'@'localhost' IDENTIFIED BY 'pos';
        GRANT ALL ON PosDb.* TO 'pos'@'localhost'; GRANT ALL ON PosCloud.* TO 'pos'@'localhost';"

if ! (echo > "/dev/tcp/127.0.0.1/$port") 2> /dev/null; then
    dotnet build "$root/stubs/SqlServer" -c Release -nologo -v q > "$run/sqlserver-build.log" || { cat "$run/sqlserver-build.log"; exit 1; }
    setsid dotnet "$root/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll" "$port" "$sock" \
        < /dev/null > "$run/sqlserver.log" 2>&1 &
    for _ in $(seq 120); do
        (echo > "/dev/tcp/127.0.0.1/$port") 2> /dev/null && break
        sleep 0.5
    done
fi

for report in "$root"/reports/*; do
    [ -e "$report" ] && ln -sfn "$report" "$run/app/C:\\PosReports\\$(basename "$report")"
done
[ -d "$root/reports" ] && ln -sfn "$root/reports" "$run/app/C:\\PosReports\\"
true
