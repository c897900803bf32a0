#!/usr/bin/env bash
# Installs Mono and Xvfb where they are missing, builds the stand-ins, the library, the example and
# the tests, then runs the tests under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null \
    || [ ! -e /usr/lib/mono/gac/System.Windows.Forms ]; then
    sudo=""
    [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update
    $sudo apt-get install -y mono-devel libmono-system-windows-forms4.0-cil xvfb
fi

dotnet build example/Example.csproj
dotnet build tests/PrivoTia.Tests.csproj

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/PrivoTia.Tests.dll -parallel none 2>&1 | tee "$log" || status=$?
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
    { read -r total errors failed skipped || exit 0
      echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
rm -f "$log"
exit $status
