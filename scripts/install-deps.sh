#!/usr/bin/env bash
# Installs what a new machine lacks to build, test and run the project: Mono (net48 runtime for the
# site, the service and the tests), mono-service, fastcgi-mono-server4, nginx and PostgreSQL.
set -euo pipefail
need=()
command -v mono >/dev/null 2>&1 && [ -d /usr/lib/mono/4.5 ] || need+=(mono-devel)
command -v mono-service >/dev/null 2>&1 || need+=(mono-4.0-service)
command -v fastcgi-mono-server4 >/dev/null 2>&1 || need+=(mono-fastcgi-server4)
command -v nginx >/dev/null 2>&1 || [ -x /usr/sbin/nginx ] || need+=(nginx-light)
ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1 || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
  SUDO=""; [ "$(id -u)" -eq 0 ] || SUDO=sudo
  $SUDO apt-get update
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y --no-install-recommends "${need[@]}"
fi
