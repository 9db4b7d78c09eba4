#!/usr/bin/env bash
# Stand-in for the race tracker's server: zips race.gvl into race.gvz and serves this folder over
# HTTP on 127.0.0.1, so that a source's Url can be http://127.0.0.1:PORT/race.gvz.
# Usage: stubs/serve.sh PORT
set -euo pipefail
cd "$(dirname "$0")"
python3 -m zipfile -c race.gvz race.gvl
exec python3 -m http.server "${1:?usage: serve.sh PORT}" --bind 127.0.0.1
