#!/bin/bash
# Starts the program: installs what it needs, brings up the local PostgreSQL, builds and runs it.
set -euo pipefail
cd "$(dirname "$0")"
bash .ci/instalar.sh
bash .ci/banco.sh
dotnet build src/CertificadosECV.csproj -nologo -v q
cd src/bin/Debug/net48
# Without a display (a headless machine) it runs under a virtual one.
if [ -n "${DISPLAY:-}" ]; then exec mono CertificadosECV.exe "$@"; else exec xvfb-run -a mono CertificadosECV.exe "$@"; fi
