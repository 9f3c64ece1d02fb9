# Sourced by start.sh and test.sh: builds the site, starts MariaDB and the host on 127.0.0.1,
# and stops them when the calling script exits.
set -e
cd "$(dirname "$0")"
run=$PWD/.run
sql="mariadb --socket=$run/db.sock"
dotnet build src/Site.csproj -nologo -v q
mkdir -p $run
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap exit INT TERM
[ -d $run/db ] || mariadb-install-db --no-defaults --user=root --skip-test-db --datadir=$run/db >$run/db.log
mariadbd --no-defaults --user=root --datadir=$run/db --socket=$run/db.sock --bind-address=127.0.0.1 --port=3317 --skip-name-resolve --character-set-server=utf8mb4 --old-mode=NO_NULL_COLLATION_IDS 2>>$run/db.log &
mariadb-admin --socket=$run/db.sock --wait=30 ping >/dev/null
$sql -e "CREATE DATABASE IF NOT EXISTS admin; CREATE USER IF NOT EXISTS admin@'127.0.0.1' IDENTIFIED BY 'admin'; GRANT ALL ON admin.* TO admin@'127.0.0.1';"
$sql admin <src/App_Data/schema.sql
fastcgi-mono-server4 /applications=/:$PWD/src/ /socket=tcp:127.0.0.1:9017 >$run/host.log 2>&1 &
nginx -p $run/ -c $PWD/host/nginx.conf &
for i in $(seq 60); do
    case $(curl -s -o /dev/null -w %{http_code} http://127.0.0.1:8080/) in 000|502) sleep 1 ;; *) break ;; esac
done
