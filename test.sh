#!/bin/bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono and Xvfb,
# with the stand-in web server as the HTTP proxy and a fresh user data folder.
set -e
cd "$(dirname "$0")"
dotnet build tests/VelteNex.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export VELTENEX_WEB_PORT=${VELTENEX_WEB_PORT:-18765}
python3 stubs/web/server.py $VELTENEX_WEB_PORT &
server=$!
trap 'kill $server' EXIT
export http_proxy=http://127.0.0.1:$VELTENEX_WEB_PORT XDG_DATA_HOME="$(mktemp -d)" XDG_CONFIG_HOME="$(mktemp -d)" MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/bin/Debug/net48/VelteNex.Tests.dll -parallel none -noappdomain "$@"
