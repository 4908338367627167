#!/usr/bin/env bash
# Builds every part and runs the xunit tests under mono on a virtual display; prints "P passed, F failed".
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -nologo -v q || exit 1
export MONO_IOMAP=all
log=$(mktemp)
xvfb-run -a mono out/tests/xunit.console.exe out/tests/Tests.dll -noappdomain -parallel none "$@" 2>&1 | tee "$log"
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
[ -n "$line" ] || { total=0; failed=1; errors=0; skipped=0; }
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
rm -f "$log"
[ "$((failed + errors))" -eq 0 ]
