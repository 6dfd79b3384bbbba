#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono inside Xvfb
# with a fresh HOME (Mono keeps the program's registry settings in $HOME/.mono/registry).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Videola.Tests/Videola.Tests.csproj -c Release -nologo -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
dll=tests/Videola.Tests/bin/Release/net48/Videola.Tests.dll
[ -n "$BUILDTAG" ] && dll=/tmp/$BUILDTAG/bin/Videola.Tests/net48/Videola.Tests.dll
export VIDEOLA_SRC="$PWD"
export HOME=$(mktemp -d)
export VIDEOLA_PRINT_DIR="$HOME/Druck"
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$dll" -noshadow -parallel none "$@" | tee "$HOME/xunit.log"
rc=${PIPESTATUS[0]}
grep -E "Total: [0-9]+" "$HOME/xunit.log" | tail -1 | sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/' \
  | awk '{ printf "%d passed, %d failed, %d skipped\n", $1-$2-$3-$4, $2+$3, $4 }'
exit $rc
