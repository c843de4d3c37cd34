#!/usr/bin/env bash
# Starts the database of the project: a local PostgreSQL cluster (created when missing, under .run/),
# the database "selvedex" with db/schema.sql, and the SQL Server stand-in (stubs/SqlServerStandIn) that
# serves it over TDS to System.Data.SqlClient. Running it again leaves what runs as it is.
#   SELVEDEX_SQL_PORT  port of the stand-in (TDS) on 127.0.0.1, default 14330
#   SELVEDEX_PG_PORT   port of PostgreSQL on 127.0.0.1, default 54330
#   SELVEDEX_DB_RESET=1  drop and create the database anew
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.run"
SQL_PORT="${SELVEDEX_SQL_PORT:-14330}"
PG_PORT="${SELVEDEX_PG_PORT:-54330}"
DB=selvedex
mkdir -p "$RUN"

PGBIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1 || true)"
if [ -z "$PGBIN" ] || [ ! -x "$PGBIN/initdb" ]; then
  bash "$ROOT/scripts/install-deps.sh"
  PGBIN="$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)"
fi

# PostgreSQL refuses to run as root: as root the cluster belongs to the user postgres.
PGDATA="$RUN/pgdata"
if [ "$(id -u)" -eq 0 ]; then
  AS=(runuser -u postgres --)
  if ! runuser -u postgres -- test -x "$RUN"; then
    # the work tree is not reachable for the user postgres: keep the cluster in its home
    PGDATA="/var/lib/postgresql/selvedex-$(printf '%s' "$ROOT" | md5sum | cut -c1-8)/pgdata"
  fi
  mkdir -p "$(dirname "$PGDATA")"
  chown postgres "$(dirname "$PGDATA")"
else
  AS=()
fi
PGLOG="$(dirname "$PGDATA")/postgresql.log"
# runs a PostgreSQL program (as the user postgres when root), from a folder that user can enter
pg() { (cd / && "${AS[@]}" "$@"); }
SOCK="$(dirname "$PGDATA")"

if [ ! -f "$PGDATA/PG_VERSION" ]; then
  echo "start-db: creating the PostgreSQL cluster in $PGDATA"
  pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
  echo "start-db: starting PostgreSQL on 127.0.0.1:$PG_PORT"
  pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGLOG" -w -t 60 \
    -o "-p $PG_PORT -c listen_addresses=127.0.0.1 -k $SOCK" start >/dev/null
fi
PSQL=(psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PG_PORT" -U postgres)

# The database is made from db/schema.sql; when that file changes, the database is made anew.
SUM="$(md5sum "$ROOT/db/schema.sql" | cut -c1-32)"
exists="$("${PSQL[@]}" -d postgres -tAc "select 1 from pg_database where datname = '$DB'")"
if [ -n "$exists" ]; then
  have="$("${PSQL[@]}" -d "$DB" -tAc "select obj_description('public'::regnamespace)" 2>/dev/null || true)"
  if [ "${SELVEDEX_DB_RESET:-0}" = 1 ] || [ "$have" != "schema $SUM" ]; then
    echo "start-db: making the database anew (db/schema.sql changed, or SELVEDEX_DB_RESET=1)"
    "${PSQL[@]}" -d postgres -c "drop database $DB with (force)"
    exists=""
  fi
fi
if [ -z "$exists" ]; then
  echo "start-db: creating the database $DB from db/schema.sql"
  "${PSQL[@]}" -d postgres -c "create database $DB"
  "${PSQL[@]}" -d "$DB" -f "$ROOT/stubs/SqlServerStandIn/standin.sql" >/dev/null
  "${PSQL[@]}" -d "$DB" -f "$ROOT/db/schema.sql" >/dev/null
  "${PSQL[@]}" -d "$DB" -c "comment on schema public is 'schema $SUM'"
  RESTART=1
fi

# The stand-in: built when its sources are newer than its build, restarted when rebuilt.
SRC="$ROOT/stubs/SqlServerStandIn"
OUT="$RUN/standin"
PIDF="$RUN/standin.pid"
running() { [ -f "$PIDF" ] && kill -0 "$(cat "$PIDF")" 2>/dev/null; }
if [ ! -f "$OUT/SqlServerStandIn.dll" ] || [ -n "$(find "$SRC" -newer "$OUT/SqlServerStandIn.dll" -type f \
    \( -name '*.cs' -o -name '*.csproj' -o -name '*.sql' \) -not -path '*/obj/*' -not -path '*/bin/*' | head -n 1)" ]; then
  echo "start-db: building the SQL Server stand-in"
  dotnet build "$SRC/SqlServerStandIn.csproj" -c Release -o "$OUT" -nologo -v q >"$RUN/standin-build.log" 2>&1 \
    || { cat "$RUN/standin-build.log"; exit 1; }
  touch "$OUT/SqlServerStandIn.dll"
  RESTART=1
fi
# a new build, or a database made anew: the stand-in starts again
if [ "${RESTART:-0}" = 1 ]; then
  if running; then
    kill "$(cat "$PIDF")"
    for _ in $(seq 1 40); do running || break; sleep 0.25; done
  fi
fi
if ! running; then
  echo "start-db: starting the SQL Server stand-in on 127.0.0.1:$SQL_PORT"
  nohup dotnet "$OUT/SqlServerStandIn.dll" --port "$SQL_PORT" \
    --pg "Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=$DB" >>"$RUN/standin.log" 2>&1 &
  echo $! >"$PIDF"
fi
for _ in $(seq 1 60); do
  if (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null; then
    echo "start-db: SQL Server stand-in answers on 127.0.0.1:$SQL_PORT (database $DB)"
    exit 0
  fi
  running || { tail -n 30 "$RUN/standin.log"; echo "start-db: the stand-in stopped" >&2; exit 1; }
  sleep 0.5
done
echo "start-db: the stand-in does not answer on port $SQL_PORT" >&2
tail -n 30 "$RUN/standin.log"
exit 1
