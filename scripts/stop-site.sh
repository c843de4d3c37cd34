#!/usr/bin/env bash
# Stops nginx and fastcgi-mono-server4 started by scripts/start-site.sh (HTTP_PORT as there, default 8080).
cd "$(dirname "$0")/.."
RUN="$(pwd)/.run/site-${HTTP_PORT:-8080}"
[ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null
[ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null
rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
