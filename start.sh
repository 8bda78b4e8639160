#!/usr/bin/env bash
# Starts the game server stand-in (stubs/GameServer on 127.0.0.1:18080 with its example replies)
# and the program, on Xvfb when there is no display. The stand-in stops when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build src/SelreTec.csproj -v q -nologo
dotnet build stubs/GameServer/GameServer.csproj -v q -nologo
mono stubs/GameServer/bin/Debug/net48/GameServer.exe 18080 stubs/GameServer/replies.json &
server=$!
trap 'kill $server' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/SelreTec.exe
else
  xvfb-run -a mono src/bin/Debug/net48/SelreTec.exe
fi
