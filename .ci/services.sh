#!/bin/bash
# Starts what the programs and the tests talk to on this machine: MariaDB (127.0.0.1:3312) and the web stand-in
# (127.0.0.1:8090, proxy port 8091, state and log in bin/) and the receipt printer (CUPS with cups-pdf, .ci/cups.sh).
# A service that already answers is left as it is.
set -e
cd "$(dirname "$0")/.."
bash .ci/mariadb.sh >/dev/null
bash .ci/cups.sh >/dev/null
if ! curl -s -o /dev/null http://127.0.0.1:8090/_tester/state; then
  dotnet build stubs/WebStandin/WebStandin.csproj -v q -nologo >/dev/null
  (cd bin && nohup mono WebStandin.exe >/dev/null 2>&1 &)
  for i in $(seq 30); do curl -s -o /dev/null http://127.0.0.1:8090/_tester/state && break; sleep 1; done
fi
