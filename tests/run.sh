#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb.
# Prints the closing line "N passed, N failed"; exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/EvviTra.Tests.csproj -nologo -v q 2>&1 | grep -E "error|Build succeeded|Error" ; [ "${PIPESTATUS[0]}" -eq 0 ] || { echo "0 passed, 1 failed"; exit 1; }
dotnet build stubs/NetStandIn/NetStandIn.csproj -nologo -v q 2>&1 | grep -E " error |Error" || true
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
out=$(mktemp)
home=$(mktemp -d)
HOME="$home" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
  timeout 3000 mono "$runner" tests/bin/Debug/net48/EvviTra.Tests.dll -parallel none -noappdomain -noshadow 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
total=$(grep -oE "Total: [0-9]+" "$out" | tail -1 | grep -oE "[0-9]+"); failed=$(grep -oE "Failed: [0-9]+" "$out" | tail -1 | grep -oE "[0-9]+")
errors=$(grep -oE "Errors: [0-9]+" "$out" | tail -1 | grep -oE "[0-9]+")
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=$(grep -oE "Skipped: [0-9]+" "$out" | tail -1 | grep -oE "[0-9]+")
[ "$total" -gt 0 ] || failed=$(( failed > 0 ? failed : 1 ))
echo "$(( total - ${failed} - ${skipped:-0} )) passed, ${failed} failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
