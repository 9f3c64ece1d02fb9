#!/bin/bash
# Builds and starts the site on http://127.0.0.1:8080; Ctrl-C stops all it started.
. "$(dirname "$0")/host/up.sh"
echo "Serving http://127.0.0.1:8080/Admin/AddUser.aspx?UID=0 and http://127.0.0.1:8080/Admin/AdminUserMaster.aspx"
wait
