#!/usr/bin/env bash
# The README's start command: installs and builds what is missing, starts the plant manager replacement on
# 127.0.0.1:8765 and then the client (under Xvfb where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
bash .ci/install
client=dalleTia.Client.View.WinForms/bin/Debug/dalleTia.Client.View.WinForms.exe
[ -f "$client" ] || dotnet build dalleTia.slnx -nologo -v q -clp:ErrorsOnly
(cd stubs/PlantManager/bin/Debug && exec mono PlantManager.exe http://127.0.0.1:8765/) &
server=$!
trap 'kill $server 2>/dev/null' EXIT
sleep 2
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono "$client"
else
  xvfb-run -a -s "-screen 0 1600x1000x24" mono "$client"
fi
