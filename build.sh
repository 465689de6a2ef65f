#!/usr/bin/env bash
# ./build.sh         builds every project of All.sln (net48, dotnet SDK)
# ./build.sh test    builds, then runs every test assembly under Mono with xunit.console
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build All.sln -c Release -nologo -v:q -clp:ErrorsOnly
[ "${1:-}" = "test" ] || exit 0

runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')"/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe)
mkdir -p tests/results
passed=0; failed=0
for dll in tests/*/bin/Release/net48/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  if [ -f "tests/$name/needs-display" ]; then run=(xvfb-run -a mono); else run=(mono); fi
  "${run[@]}" "$runner" "$dll" -xml "tests/results/$name.xml" || true
  if [ -f "tests/results/$name.xml" ]; then
    t=$(grep -o '<assembly [^>]*' "tests/results/$name.xml" | head -1)
    p=$(sed -n 's/.* passed="\([0-9]*\)".*/\1/p' <<<"$t"); f=$(sed -n 's/.* failed="\([0-9]*\)".*/\1/p' <<<"$t")
    passed=$((passed + ${p:-0})); failed=$((failed + ${f:-1}))
  else
    failed=$((failed + 1))
  fi
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
