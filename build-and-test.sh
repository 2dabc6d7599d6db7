#!/usr/bin/env bash
# Builds every project of RenriRix.sln and runs the xunit tests under Mono (with a screen from Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build RenriRix.sln -nologo -v:q -clp:NoSummary
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
# The splash form runs its own message loop on a second thread; Mono's X input method (XIM)
# registers event filters on one thread while the other walks them, which can crash the process,
# so the input method is turned off (no keyboard text is typed under Xvfb).
MONO_WINFORMS_XIM_STYLE=disabled MONO_IOMAP=all xvfb-run -a mono "$runner/xunit.console.exe" tests/RenriRix.Tests/bin/Debug/net48/RenriRix.Tests.dll -noshadow -parallel none | tee "${TMPDIR:-/tmp}/renririx-tests.$$.log"
status=${PIPESTATUS[0]}
# The plain closing line: N passed, N failed (the runner's own summary has another shape).
awk '/Total:/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1); if ($i == "Skipped:") s = $(i+1) } }
	END { printf "%d passed, %d failed, %d skipped\n", t - f - s, f + e, s }' "${TMPDIR:-/tmp}/renririx-tests.$$.log"
exit $status
