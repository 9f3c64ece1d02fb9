#!/bin/bash
# Builds and starts the site, runs the tests against it, stops what it started and exits with
# the tests' status.
. "$(dirname "$0")/host/up.sh"
set +e
dotnet test tests
