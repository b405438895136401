#!/usr/bin/env bash
# Brings up PostgreSQL with the register's schema (made and loaded on first use) and the SQL
# Server stand-in in front of it, on 127.0.0.1:14330 as WTS.Data.config names it.
# Usage: db/up.sh [DATA_DIR]   (default /var/lib/valrolin); db/down.sh DATA_DIR stops both.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
data=${1:-/var/lib/valrolin}
pgport=${VALROLIN_PG_PORT:-55432}
tdsport=14330
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
export LC_ALL=C.UTF-8
as=()
mkdir -p "$data"
if [ "$(id -u)" = 0 ]; then
  as=(runuser -u postgres --)
  chmod 755 "$data"
  chown postgres "$data"
fi
if [ ! -f "$data/pgdata/PG_VERSION" ]; then
  "${as[@]}" "$pgbin/initdb" -D "$data/pgdata" -U postgres --auth=trust --encoding=UTF8 >/dev/null
  fresh=1
fi
if ! "${as[@]}" "$pgbin/pg_ctl" -D "$data/pgdata" status >/dev/null 2>&1; then
  "${as[@]}" "$pgbin/pg_ctl" -D "$data/pgdata" -l "$data/pgdata/postgres.log" -w \
    -o "-p $pgport -k $data/pgdata -c listen_addresses=127.0.0.1" start >/dev/null
fi
if [ -n "${fresh:-}" ]; then
  psql -q -h 127.0.0.1 -p "$pgport" -U postgres -c "CREATE DATABASE valrolin"
  psql -q -h 127.0.0.1 -p "$pgport" -U postgres -d valrolin -v ON_ERROR_STOP=1 -f "$here/schema.sql"
fi
if [ -f "$data/sqlserver.pid" ] && kill -0 "$(cat "$data/sqlserver.pid")" 2>/dev/null; then
  exit 0
fi
dotnet build "$here/../../stubs/SqlServer/SqlServer.csproj" -c Release -v q -nologo >/dev/null
setsid nohup dotnet "$here/../../stubs/SqlServer/bin/Release/net10.0/SqlServer.dll" "$tdsport" \
  "Host=127.0.0.1;Port=$pgport;Username=postgres;Database=valrolin" >"$data/sqlserver.log" 2>&1 &
echo $! >"$data/sqlserver.pid"
for _ in $(seq 1 50); do
  grep -q listening "$data/sqlserver.log" && exit 0
  sleep 0.2
done
cat "$data/sqlserver.log" >&2
exit 1
