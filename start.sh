#!/usr/bin/env bash
# Starts the program: builds it, brings up PostgreSQL with the schema and the SQL Server
# stand-in (ValroLin/db/up.sh), then runs ValroLin.exe on Mono on the X display in DISPLAY.
# The data stays in VALROLIN_DATA (default /var/lib/valrolin); ValroLin/db/down.sh stops both.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ValroLin/ValroLin.csproj -v q -nologo >/dev/null
ValroLin/db/up.sh "${VALROLIN_DATA:-/var/lib/valrolin}"
cd ValroLin/bin/Debug/net48
# Mono's GDI+ takes the backslash in StartupPath + "\snapshot.bmp" literally, while its file IO
# maps it (MONO_IOMAP): this link gives the camera's snapshot one file under both names.
ln -sfn net48/snapshot.bmp '../net48\snapshot.bmp'
# The register form parses dates as dd/MM/yyyy: a day-first culture.
export MONO_IOMAP=all LANG=en_GB.UTF-8
exec mono ValroLin.exe
