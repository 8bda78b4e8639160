#!/usr/bin/env bash
# Builds the program, the stand-in and the tests, then runs the tests with xunit's console runner
# under Mono on Xvfb: first those bound to no clock window, then each window's group (trait
# Window=HH:MM) under faketime at that time of today. Ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/SelreTec.Tests.csproj -v q -nologo || exit 1
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
dll=tests/bin/Debug/net48/SelreTec.Tests.dll
windows="11:05 12:30 14:30 16:10 20:40 21:20"
log=$(mktemp)
status=0
notrait=""
for w in $windows; do notrait="$notrait -notrait Window=$w"; done
xvfb-run -a mono "$runner" "$dll" -parallel none -noshadow $notrait 2>&1 | tee -a "$log"
[ "${PIPESTATUS[0]}" = 0 ] || status=1
for w in $windows; do
  xvfb-run -a faketime "$(date +%F) $w:00" mono "$runner" "$dll" -parallel none -noshadow -trait "Window=$w" 2>&1 | tee -a "$log"
  [ "${PIPESTATUS[0]}" = 0 ] || status=1
done
grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*" "$log" | awk -F'[:,] *' '{t+=$2; e+=$4; f+=$6} END {print t-e-f " passed, " e+f " failed"}'
rm -f "$log"
exit $status
