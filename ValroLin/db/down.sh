#!/usr/bin/env bash
# Stops the SQL Server stand-in and PostgreSQL that db/up.sh started.
# Usage: db/down.sh [DATA_DIR]   (default /var/lib/valrolin)
data=${1:-/var/lib/valrolin}
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
as=()
[ "$(id -u)" = 0 ] && as=(runuser -u postgres --)
[ -f "$data/sqlserver.pid" ] && kill "$(cat "$data/sqlserver.pid")" 2>/dev/null
rm -f "$data/sqlserver.pid"
"${as[@]}" "$pgbin/pg_ctl" -D "$data/pgdata" -m fast stop >/dev/null 2>&1
exit 0
