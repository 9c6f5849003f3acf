#!/usr/bin/env bash
# Builds everything (the tests reference the module, the stand-ins and the example host) and runs
# the xunit tests under mono on a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/UniversalXMLConnectorModule.Tests.dll -noshadow
