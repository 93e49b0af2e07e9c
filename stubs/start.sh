#!/usr/bin/env bash
# Stand-in plant start: the device and yard-server peers (stubs/Peer/) and CLTS in the
# `crane` namespace (stubs/plant.sh). Lines typed here go to the yard-server peer (port 6000).
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
peer="mono $top/stubs/Peer/bin/Debug/net48/Peer.exe"
frames=$top/stubs/Peer/frames
logs=/var/tmp/clts-plant
mkdir -p "$logs"
run() {
    $peer 6001 "$frames/dx.txt" 1000 < /dev/null > "$logs/peer-dx.log" 2>&1 &
    $peer 6002 "$frames/dy.txt" 1000 < /dev/null > "$logs/peer-dy.log" 2>&1 &
    $peer 6003 "$frames/dz.txt" 1000 < /dev/null > "$logs/peer-dz.log" 2>&1 &
    $peer 6004 "$frames/sb-plc.txt" 3000 < /dev/null > "$logs/peer-sb.log" 2>&1 &
    $peer 6005 "$frames/cd-plc.txt" 3000 < /dev/null > "$logs/peer-cd.log" 2>&1 &
    exec 3<&0
    $peer 6000 <&3 2>&1 | tee "$logs/peer-l2.log" &
    cd "$top/src/bin/Debug/net48"
    if [ -n "${DISPLAY:-}" ]; then MONO_IOMAP=all mono CLTS.exe AES
    else MONO_IOMAP=all xvfb-run -a -s "-screen 0 1600x1400x24" mono CLTS.exe AES; fi
    kill $(jobs -p) 2>/dev/null || true
}
export -f run; export peer frames logs top
exec bash "$top/stubs/plant.sh" bash -c run
