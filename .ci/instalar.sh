#!/bin/bash
# Installs the Debian packages the build, the tests and the program need (skipped when all are there).
set -euo pipefail
pacotes="mono-complete xvfb xauth libgdiplus postgresql xdotool"
if ! dpkg -s $pacotes >/dev/null 2>&1; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update -qq
  $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $pacotes >/dev/null
fi
