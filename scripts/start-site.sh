#!/usr/bin/env bash
# Starts the web site: the database stand-in, fastcgi-mono-server4 and nginx on 127.0.0.1.
# Environment: HTTP_PORT (default 8080), FCGI_PORT (default HTTP_PORT + 920). Stop with scripts/stop-site.sh.
# Its logs and pid files are in .run/site-HTTP_PORT.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$(pwd); SITE="$ROOT/site"
HTTP_PORT=${HTTP_PORT:-8080}; FCGI_PORT=${FCGI_PORT:-$((HTTP_PORT + 920))}
RUN="$ROOT/.run/site-$HTTP_PORT"
mkdir -p "$RUN"
bash scripts/install-deps.sh
bash scripts/start-db.sh
flock "$ROOT/.run/build.lock" dotnet build Com.SelveDex.sln >"$RUN/build.log" 2>&1 || { tail -20 "$RUN/build.log"; exit 1; }
bash scripts/stop-site.sh >/dev/null 2>&1 || true
export MONO_IOMAP=all
nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT /printlog=true \
    > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
sed -e "s|@RUN@|$RUN|g" -e "s|@SITE@|$SITE|g" -e "s|@HTTP_PORT@|$HTTP_PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    scripts/nginx.conf.template > "$RUN/nginx.conf"
/usr/sbin/nginx -c "$RUN/nginx.conf" -p "$RUN" -g "user $(id -un);" 2>/dev/null || /usr/sbin/nginx -c "$RUN/nginx.conf" -p "$RUN"
for i in $(seq 1 60); do
    code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$HTTP_PORT/" || true)
    [ "$code" != "000" ] && [ "$code" != "502" ] && break
    sleep 1
done
echo "site: http://127.0.0.1:$HTTP_PORT/ (answers $code; logs in .run/site-$HTTP_PORT)"
