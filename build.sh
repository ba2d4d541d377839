#!/usr/bin/env bash
# Builds Zalvibex Drive Manager and its stand-ins, then runs the tests or the program.
#   ./build.sh test            build everything and run all tests
#   ./build.sh run [qctool]    build and start the job setup dialog, or the QC tool
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

missing=""
for package in mono-devel libmono-system-windows-forms4.0-cil libmono-system-management4.0-cil xvfb xauth xdg-utils gcc; do
    dpkg -s "$package" > /dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing
fi

case "${1:-}" in
    test)
        dotnet build tests/Tests.csproj
        cd tests/bin/Debug/net48
        xvfb-run -a mono xunit.console.exe Tests.dll -noshadow
        ;;
    run)
        shift
        dotnet build src/RemovableDriveManager/RemovableDriveManager.csproj
        cd src/RemovableDriveManager/bin/Debug/net48
        if [ -n "${DISPLAY:-}" ]; then
            exec mono RemovableDriveManager.exe "$@"
        fi
        exec xvfb-run -a mono RemovableDriveManager.exe "$@"
        ;;
    *)
        echo "usage: ./build.sh test | ./build.sh run [qctool]" >&2
        exit 2
        ;;
esac
