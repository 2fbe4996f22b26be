#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono inside Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Isometry.Tests/Isometry.Tests.csproj -c Release
export MONO_IOMAP=all
timeout 900 xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    Isometry.Tests/bin/Release/net48/Isometry.Tests.dll -parallel none
