#!/usr/bin/env bash
# Stops nginx and fastcgi-mono-server4 started by scripts/start-site.sh.
cd "$(dirname "$0")/.."
RUN="$(pwd)/.run"
[ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null
[ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null
rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
