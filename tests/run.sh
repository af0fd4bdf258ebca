#!/bin/sh
# Builds everything and runs every test from a clean clone: installs Mono and Xvfb when missing,
# prepares the stand-ins of stubs/ (certificates, the sample pharmacy database), starts the SQL
# Server and hub stand-ins, runs the xunit tests under Mono and an X display, then stops them.
set -eu
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update && apt-get install -y mono-complete xvfb
fi
dotnet build MelveTro.slnx
sh stubs/certs/make_certs.sh
sh stubs/certs/trust_ca.sh >/dev/null
sh stubs/sqlserver/make_sample_db.sh
# the tests that stop and restart the hub stand-in write the id of the one they start to hub.pid
python3 stubs/sqlserver/tds_server.py & sql_pid=$!
python3 stubs/hub/hub_server.py & echo $! > stubs/hub/hub.pid
trap 'kill $sql_pid $(cat stubs/hub/hub.pid) 2>/dev/null || true; rm -f stubs/hub/hub.pid' EXIT
sleep 1
MONO_IOMAP=all xvfb-run -a dotnet test tests/Tests.csproj --no-build --logger "console;verbosity=normal"
