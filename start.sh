#!/usr/bin/env bash
# Starts one tool of the suite: ./start.sh TOOL [args]  (builds first when the sources changed).
set -e
cd "$(dirname "$0")"
if [ ! -f bin/Suite.exe ] || [ ! -f stubs/Web/bin/Web.exe ] || [ -n "$(find 0*_*/src stubs Suite.csproj -newer bin/Suite.exe -type f -not -path '*/bin/*' -not -path '*/obj/*' -not -path '*/certs/*' -print -quit)" ]; then
  dotnet build Suite.csproj -nologo -v q -clp:ErrorsOnly
fi
. stubs/Web/web.sh
web_start
trap web_stop EXIT
export MONO_IOMAP=all
mono bin/Suite.exe "$@"
