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
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Tests.dll -parallel none -noshadow "$@"
