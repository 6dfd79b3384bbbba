#!/bin/bash
# Starts Videola: builds it if needed, starts the local stand-in server for the online movie
# database and the update check (reached through http_proxy), and runs the program under Mono
# (inside xvfb-run when no DISPLAY is set).
set -e
cd "$(dirname "$0")"
exe=src/bin/Release/net48/Videola.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs -newer "$exe" -name '*.cs' -o -newer "$exe" -name '*.resx' | head -1)" ]; then
  dotnet build src/Videola.csproj -c Release -nologo -clp:ErrorsOnly
fi
coproc SERVER { exec python3 stubs/webserver/server.py --port 0; }
read -r _ port <&"${SERVER[0]}"
trap 'kill $SERVER_PID 2>/dev/null' EXIT
export http_proxy="http://127.0.0.1:$port"
# Help.ShowHelp under Mono starts this program with the help file; without xdg-utils Debian's
# sensible-browser opens it.
command -v xdg-open >/dev/null || : "${MONO_HELP_VIEWER:=sensible-browser}"
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-xdg-open}"
cd "$(dirname "$exe")"
if [ -z "$DISPLAY" ]; then
  xvfb-run -a -s "-screen 0 1600x1000x24" mono Videola.exe "$@"
else
  mono Videola.exe "$@"
fi
