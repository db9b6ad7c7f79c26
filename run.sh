#!/usr/bin/env bash
# ./run.sh start   builds and starts the site on 127.0.0.1:${PORT:-8080}; Ctrl+C stops it
# ./run.sh test    builds everything, starts the site on a fresh database, runs all tests, stops it
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD
web=$top/001_CMS/src
run=$top/.run
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"
# The SQL Server stand-in listens where Web.config's CMSConnectionString points.
sqlport=$(sed -n 's/.*Data Source=127\.0\.0\.1,\([0-9]*\);.*/\1/p' "$web/Web.config")
export MONO_IOMAP=all

build() {
  dotnet build tests/CMS.Tests.csproj -nologo -v q
  dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
}

stop() {
  trap - EXIT INT TERM
  kill $(jobs -p) 2>/dev/null || true
  wait 2>/dev/null || true
}

# start PORT DATABASE: the stand-in (the database made from the schema when absent),
# Mono's FastCGI server and nginx in front of it.
start() {
  local port=$1 db=$2 fcgi=$(( $1 + 1000 ))
  mkdir -p "$run/nginx"
  trap stop EXIT INT TERM
  mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$sqlport" "$db" "$web/App_Data/Schema.sql" &
  fastcgi-mono-server4 /applications=/:"$web"/ /socket=tcp:127.0.0.1:$fcgi >"$run/fastcgi.log" 2>&1 &
  cat >"$run/nginx.conf" <<CONF
daemon off;
user $(id -un) $(id -gn);
pid $run/nginx/nginx.pid;
error_log $run/nginx/error.log;
events {}
http {
  include /etc/nginx/mime.types;
  access_log off;
  client_body_temp_path $run/nginx/body;
  fastcgi_temp_path $run/nginx/fastcgi;
  proxy_temp_path $run/nginx/proxy;
  uwsgi_temp_path $run/nginx/uwsgi;
  scgi_temp_path $run/nginx/scgi;
  server {
    listen 127.0.0.1:$port;
    root $web;
    location ~* \.(css|js|png|jpg|gif|ico)\$ { try_files \$uri @mono; }
    location / { try_files /nonexistent @mono; }
    location @mono {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
CONF
  nginx -c "$run/nginx.conf" -p "$run/nginx" &
  for _ in $(seq 120); do
    curl -sf -o /dev/null "http://127.0.0.1:$port/Tiki.aspx" && break
    sleep 1
  done
  echo "The site is at http://127.0.0.1:$port/"
}

case "${1:-}" in
  start)
    build
    start "${PORT:-8080}" "$run/cms.db"
    wait
    ;;
  test)
    build
    rm -f "$run/test.db"
    start "${PORT:-8081}" "$run/test.db"
    export CMS_URL="http://127.0.0.1:${PORT:-8081}"
    status=0
    mono "$runner" tests/bin/Debug/net48/CMS.Tests.dll --noheader --result="$run/TestResult.xml" || status=$?
    sed -n 's/.*<test-run [^>]* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' "$run/TestResult.xml"
    exit $status
    ;;
  *)
    echo "usage: ./run.sh start | test" >&2
    exit 2
    ;;
esac
