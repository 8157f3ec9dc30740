#!/bin/bash
# Builds the program and its tests, then runs the tests under Xvfb with Mono.
set -e
cd "$(dirname "$0")"
dotnet build OutFit.Tests.csproj -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all
export PROCESSOR_IDENTIFIER="${PROCESSOR_IDENTIFIER:-x86_64 Family 6 Model 0 Stepping 0, GenuineIntel}"
# settings, the registry and key stores of the run go to a folder of their own, not the user's
export HOME="$(mktemp -d)"
export XDG_DATA_HOME="$HOME/.local/share" XDG_CONFIG_HOME="$HOME/.config"
export LANG=C.UTF-8
# the program checks for updates at each start: a proxy on this machine where nothing listens answers at once,
# where the name server may take many seconds to answer for the update host (UpdaterTests sets its own)
export http_proxy="http://127.0.0.1:9"
# the program finds its icons beside the exe it runs in (Application.StartupPath): run the runner from the test output
cp "$(dirname "$RUNNER")"/xunit.console.exe* "$(dirname "$RUNNER")"/xunit.runner.*.dll bin/Debug/net48/
xvfb-run -a -s "-screen 0 1280x1024x24" mono bin/Debug/net48/xunit.console.exe bin/Debug/net48/OutFit.Tests.exe "$@"
