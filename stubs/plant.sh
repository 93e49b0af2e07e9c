#!/usr/bin/env bash
# Stand-in for the plant network and its Oracle DB (they cannot run here).
# Usage: bash stubs/plant.sh CMD...
# Makes (once) the network namespace "crane" with loopback up and a veth address 172.16.0.10
# (the crane PC's address that Req_InitInfo looks for), starts PostgreSQL inside it on
# 127.0.0.1:1521 (role CLTS, database ORA10G) unless it runs, loads db/cslab.sql,
# stubs/oracle-compat.sql and stubs/sample-crane.sql, then runs CMD inside the namespace.
# Needs root, iproute2 and PostgreSQL 15.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
top=$(dirname "$here")
ns=crane
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
pgdata=/var/tmp/clts-plant/pgdata
in_ns() { ip netns exec "$ns" "$@"; }
export PGOPTIONS="-c client_min_messages=warning"

if ! ip netns list | grep -qw "$ns"; then
    ip netns add "$ns"
    ip link add crane-host type veth peer name crane0
    ip link set crane0 netns "$ns"
    ip link set crane-host up
    in_ns ip link set lo up
    in_ns ip addr add 172.16.0.10/24 dev crane0
    in_ns ip link set crane0 up
fi
# ip netns exec mounts this over /etc/hosts: the host name resolves to the crane's address.
mkdir -p /etc/netns/$ns
printf '127.0.0.1 localhost\n172.16.0.10 %s\n' "$(hostname)" > /etc/netns/$ns/hosts

if ! in_ns "$pgbin/pg_isready" -q -h 127.0.0.1 -p 1521; then
    if [ ! -s "$pgdata/PG_VERSION" ]; then
        mkdir -p "$pgdata"
        chown -R postgres: "$(dirname "$pgdata")"
        runuser -u postgres -- "$pgbin/initdb" -D "$pgdata" -U postgres --auth=trust >/dev/null
    fi
    in_ns runuser -u postgres -- "$pgbin/pg_ctl" -D "$pgdata" -l "$pgdata/server.log" -w \
        -o "-c listen_addresses=127.0.0.1 -p 1521 -k /tmp" start >/dev/null
    psql_pg() { in_ns "$pgbin/psql" -q -h 127.0.0.1 -p 1521 -U postgres -v ON_ERROR_STOP=1 "$@"; }
    psql_pg -d postgres -tc "SELECT 1 FROM pg_roles WHERE rolname = 'CLTS'" | grep -q 1 ||
        psql_pg -d postgres -c "CREATE ROLE \"CLTS\" LOGIN PASSWORD 'YOUR_DB_PASSWORD'"
    psql_pg -d postgres -tc "SELECT 1 FROM pg_database WHERE datname = 'ORA10G'" | grep -q 1 ||
        psql_pg -d postgres -c "CREATE DATABASE \"ORA10G\" OWNER \"CLTS\""
fi
for f in "$top/db/cslab.sql" "$here/oracle-compat.sql" "$here/sample-crane.sql"; do
    in_ns "$pgbin/psql" -q -h 127.0.0.1 -p 1521 -U CLTS -d ORA10G -v ON_ERROR_STOP=1 -f "$f" >/dev/null
done

[ $# -eq 0 ] || in_ns "$@"
