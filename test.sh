#!/usr/bin/env bash
# Builds the program, the examples and the tests, starts the web stand-in, and runs every test under
# Xvfb with Mono. Extra arguments go to xunit.console (e.g. -class Tests.ShopItemBaseTests).
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q -clp:ErrorsOnly
dotnet build examples/Examples.csproj -nologo -v q -clp:ErrorsOnly
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
. stubs/Web/web.sh
web_start
trap web_stop EXIT
export MONO_IOMAP=all
log=tests/bin/test.log
: > "$log"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Tests.dll -parallel none -noshadow "$@" > "$log" 2>&1 &
run=$!
tail -f --pid=$run "$log" &
# Mono at times hangs (or aborts) while unloading the test AppDomain after the summary is printed: once the
# summary is out, the runner gets 30 s to exit, and the result is read from the summary.
while kill -0 $run 2>/dev/null && ! grep -q "TEST EXECUTION SUMMARY" "$log"; do sleep 1; done
for i in $(seq 30); do kill -0 $run 2>/dev/null || break; sleep 1; done
if kill -0 $run 2>/dev/null; then
  echo "test runner did not exit after the summary: stopped"
  pkill -P $run -f xunit.console || true
fi
set +e
wait $run
rc=$?
summary=$(grep "Total: " "$log" | tail -1)
[ -z "$summary" ] && exit $((rc == 0 ? 1 : rc))
echo "$summary" | grep -q "Errors: 0, Failed: 0"
