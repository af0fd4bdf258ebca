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
# the hub stand-in is restarted by the tests that stop it, so it is stopped by name
stop() { pkill -f "[s]tubs/sqlserver/tds_server.py" || true; pkill -f "[s]tubs/hub/hub_server.py" || true; }
stop; sleep 1
python3 stubs/sqlserver/tds_server.py &
python3 stubs/hub/hub_server.py &
trap stop EXIT
sleep 1
MONO_IOMAP=all xvfb-run -a dotnet test tests/Tests.csproj --no-build --logger "console;verbosity=normal"
