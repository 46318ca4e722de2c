#!/usr/bin/env bash
# Installs what the program and its tests need beside the .NET SDK (Debian's mono, libgdiplus,
# Xvfb, MariaDB), starts an X display when there is none and the MariaDB server of mariadb.sh.
# Source it: it exports DISPLAY.
here=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
if ! dpkg -s mono-devel libgdiplus xvfb mariadb-server >/dev/null 2>&1; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq mono-devel libgdiplus xvfb mariadb-server >/dev/null
fi
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  if ! kill -0 "$(tr -d ' ' </tmp/.X99-lock 2>/dev/null)" 2>/dev/null; then
    rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    sleep 2
  fi
fi
bash "$here/scripts/mariadb.sh"
