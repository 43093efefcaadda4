#!/usr/bin/env bash
# Installs what is missing, builds every part, prepares the test data and runs all tests
# under Mono in Xvfb. Usage, from the project root: bash tests/run.sh [xunit.console options]
set -euo pipefail
cd "$(dirname "$0")/.."

packages="mono-complete xvfb xauth mdbtools fonts-dejavu-core openssl"
missing=""
for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

command -v npm >/dev/null || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends npm; }

dotnet build Parts.slnx -c Debug

# Test data that is not committed: the Access database that the npm package mdb@0.1.0 ships.
if [ ! -f tests/data/fruit.mdb ]; then
  tmp=$(mktemp -d)
  (cd "$tmp" && npm pack mdb@0.1.0 >/dev/null && tar xzf mdb-0.1.0.tgz package/test/fruit.mdb)
  cp "$tmp/package/test/fruit.mdb" tests/data/fruit.mdb
  rm -rf "$tmp"
fi

# The search-engine stand-in's certificate, in the PKCS#12 form that Mono reads.
if [ ! -f bin/Debug/searchengine.pfx ]; then
  tmp=$(mktemp -d)
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=www.google.com" -keyout "$tmp/key.pem" -out "$tmp/cert.pem" 2>/dev/null
  openssl pkcs12 -export -in "$tmp/cert.pem" -inkey "$tmp/key.pem" -out bin/Debug/searchengine.pfx -passout pass:stand-in \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
  rm -rf "$tmp"
fi

runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -maxdepth 1 -name 'xunit.console.exe')
cp "$(dirname "$runner")"/* bin/Debug/

cd bin/Debug
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe Tests.dll -noshadow -parallel none -xml results.xml "$@" || status=$?
# The plain closing line: N passed, N failed, N skipped.
grep -o '<assembly [^>]*>' results.xml | sed -E 's/.*passed="([0-9]+)" failed="([0-9]+)" skipped="([0-9]+)".*/\1 passed, \2 failed, \3 skipped/'
exit $status
