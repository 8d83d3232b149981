#!/usr/bin/env bash
# Starts the board's stand-in on 127.0.0.1 and the program pointed at it.
#   bash start.sh [board folder] [port]     (default: stubs/sample/bracket 8080)
# Where there is no setting.xml beside the program yet, one is written with Shitaraba at the stand-in.
# Without a display the program runs in Xvfb.
set -e
cd "$(dirname "$0")"
board=${1:-stubs/sample/bracket}
port=${2:-8080}
out=src/bin/Debug/net48
dotnet build src/rmgorilla.csproj -nologo -v q
dotnet build stubs/BoardStub.csproj -nologo -v q
[ -f $out/setting.xml ] || printf '<?xml version="1.0"?>\n<CSetting><Shitaraba>http://127.0.0.1:%s/</Shitaraba></CSetting>\n' "$port" > $out/setting.xml
mono stubs/bin/Debug/net48/BoardStub.exe "$port" "$board" &
trap 'kill $!' EXIT
if [ -n "$DISPLAY" ]; then mono $out/rmgorilla.exe; else xvfb-run -a mono $out/rmgorilla.exe; fi
