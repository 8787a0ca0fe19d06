#!/bin/sh
# ./run.sh              builds and starts the program (under X; under Xvfb for a headless machine)
# ./run.sh netzgeraet   builds and starts the device stand-in at /tmp/ttyNetzgeraet (or at $2)
# ./run.sh test         builds and runs all tests under xvfb-run
set -e
cd "$(dirname "$0")"
mkdir -p build
gcc -shared -fPIC -o build/pty_ioctl.so stubs/pty_ioctl/pty_ioctl.c -ldl
export LD_PRELOAD="$PWD/build/pty_ioctl.so"
case "$1" in
  test)
    exec xvfb-run -a dotnet test ;;
  netzgeraet)
    dotnet build -v q -nologo stubs/Netzgeraet
    exec mono stubs/Netzgeraet/bin/Debug/net48/Netzgeraet.exe "${2:-/tmp/ttyNetzgeraet}" ;;
  *)
    dotnet build -v q -nologo src
    exec mono src/bin/Debug/net48/Bedienprogramm_Einbausenken_V1x.exe ;;
esac
