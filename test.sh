#!/usr/bin/env bash
# Installs what a new Debian machine lacks, builds everything and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb xauth libgdiplus libsqlite3-0 gcc; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $need
fi
dotnet build FolderProtect.slnx
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
cd tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll "$@"
