#!/usr/bin/env bash
# Starts the background service (FenteZo.exe) under mono-service, building it first when
# its sources are newer than the exe, with the Exchange mailbox extension in its Extensions folder
# and the Exchange Web Services stand-in (stubs/ExchangeStandIn) on 127.0.0.1:14340.
#
#   bash scripts/start-service.sh          build if needed, start, show the log so far
#   bash scripts/start-service.sh --log    show the service's log (its event log entries)
#   bash scripts/start-service.sh --stop   stop the service and the stand-in
#
# Mono's EventLog writes nothing unless MONO_EVENTLOG_TYPE names a store: this script sets
# local:.run/service/eventlog, so each entry of the service is a file there, shown by --log.
# The service reads the database through the SQL Server stand-in on 127.0.0.1,14330 (FenteZo.exe.config);
# e-mail goes to the pickup folder /tmp/selvedex-mail.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT="$(pwd)"
RUN="$ROOT/.run/service"
OUT="$ROOT/FenteZo/bin/Debug/net48"
EXT_PROJ="Com.SelveDex.Extension.Mailbox.Exchange/Com.SelveDex.Extension.Mailbox.Exchange.csproj"
EXT_DLL="Com.SelveDex.Extension.Mailbox.Exchange/bin/Debug/net48/Com.SelveDex.Extension.Mailbox.Exchange.dll"
STANDIN="stubs/ExchangeStandIn/bin/Debug/net48/ExchangeStandIn.exe"
STANDIN_PORT=14340
LOCK="$RUN/FenteZo.lock"
STANDIN_PID="$RUN/exchange-standin.pid"
EVENTLOG="$RUN/eventlog"

show_log() {
  # One file per entry (N.log): its time on the TimeGenerated line, its text after the
  # ReplacementStrings line (ended by a NUL).
  local dir="$EVENTLOG/Application" f t msg
  [ -d "$dir" ] || { echo "(no log entries yet in $dir)"; return 0; }
  for f in $(ls "$dir" | grep -E '^[0-9]+\.log$' | sort -n); do
    t=$(sed -n 's/^TimeGenerated: //p' "$dir/$f")
    msg=$(sed '1,/^ReplacementStrings:/d' "$dir/$f" | tr -d '\000')
    printf '%s-%s-%s %s:%s:%s  %s\n' "${t:0:4}" "${t:4:2}" "${t:6:2}" "${t:8:2}" "${t:10:2}" "${t:12:2}" "$msg"
  done
}

alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

stop_all() {
  if alive "$LOCK"; then kill "$(cat "$LOCK")"; echo "service stopped"; fi
  if alive "$STANDIN_PID"; then kill "$(cat "$STANDIN_PID")"; echo "Exchange stand-in stopped"; fi
  rm -f "$STANDIN_PID"
}

case "${1:-}" in
  --log) show_log; exit 0 ;;
  --stop) stop_all; exit 0 ;;
  "") ;;
  *) echo "usage: $0 [--log|--stop]" >&2; exit 2 ;;
esac

bash scripts/install-deps.sh
mkdir -p "$RUN" "$EVENTLOG" /tmp/selvedex-mail "$ROOT/.run/exchange-mail"

if alive "$LOCK"; then
  echo "the service is already running (pid $(cat "$LOCK")); log: bash scripts/start-service.sh --log"
  exit 0
fi

# Build when an output is missing or a source of the service, Common, the extension or the
# stand-in is newer than it.
needs_build() {
  local target="$1"; shift
  [ -f "$target" ] || return 0
  [ -n "$(find "$@" \( -name '*.cs' -o -name '*.csproj' -o -name '*.config' -o -name '*.resx' \) \
          -not -path '*/obj/*' -not -path '*/bin/*' -newer "$target" -print -quit)" ]
}
if needs_build "$OUT/FenteZo.exe" FenteZo Com.SelveDex.Common Directory.Build.props; then
  dotnet build FenteZo/FenteZo.csproj
fi
if needs_build "$EXT_DLL" Com.SelveDex.Extension.Mailbox.Exchange Com.SelveDex.Common Directory.Build.props; then
  dotnet build "$EXT_PROJ"
fi
if needs_build "$STANDIN" stubs/ExchangeStandIn Directory.Build.props; then
  dotnet build stubs/ExchangeStandIn/ExchangeStandIn.csproj
fi

# ExtensionBL loads every dll of the folder as an extension: the extension's dll alone goes there.
mkdir -p "$OUT/Extensions"
cp "$EXT_DLL" "$OUT/Extensions/"

# The database (PostgreSQL behind the SQL Server stand-in on 127.0.0.1,14330), as for the site.
if [ -f scripts/start-db.sh ]; then
  bash scripts/start-db.sh
elif ! (exec 3<>"/dev/tcp/127.0.0.1/14330") 2>/dev/null; then
  echo "warning: nothing listens on 127.0.0.1:14330 (the SQL Server stand-in); the service's start will fail at the database" >&2
fi

if ! alive "$STANDIN_PID"; then
  nohup mono "$STANDIN" --folder "$ROOT/.run/exchange-mail" --port "$STANDIN_PORT" \
    > "$RUN/exchange-standin.log" 2>&1 &
  echo $! > "$STANDIN_PID"
fi

export MONO_EVENTLOG_TYPE="local:$EVENTLOG"
# mono-service runs the service in the background; the lock file holds its process id.
mono-service -l:"$LOCK" -d:"$OUT" -m:FenteZo "$OUT/FenteZo.exe" > "$RUN/mono-service.log" 2>&1
sleep 5
echo "service log (bash scripts/start-service.sh --log shows it again; --stop stops it):"
show_log
alive "$LOCK" || { echo "the service is not running; see the log above and $RUN/mono-service.log" >&2; exit 1; }
