# Sourced by scripts/start and scripts/test: starts Debian's Firebird server and the SQL Server
# stand-in (stubs/TdsServer) on this machine, each serving the sample database (sample.sql) made
# anew in $SQA_DATA: $SQA_DATA/sample.fdb for Firebird, database "sample" for SQL Server, whose
# files are $SQA_DATA/<database>.db. Logins: SYSDBA / masterkey (Firebird), sa / masterkey (SQL Server).
SQA_DATA=${SQA_DATA:-/tmp/sqa}
export SQA_DATA
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)

listening() { (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_port() { for _ in $(seq 100); do listening "$1" && return 0; sleep 0.1; done; echo "nothing listens on port $1" >&2; return 1; }

start_servers() {
    dotnet build -v q -nologo "$root/stubs/TdsServer" >/dev/null || return 1
    install -d -o firebird -g firebird -m 0770 /run/firebird3.0 "$SQA_DATA"
    rm -f "$SQA_DATA/sample.fdb" "$SQA_DATA/sample.db"
    if ! listening 3050; then
        setpriv --reuid=firebird --regid=firebird --init-groups /usr/sbin/firebird &
        FIREBIRD_PID=$!
        wait_port 3050 || return 1
    fi
    { echo "CREATE DATABASE 'localhost:$SQA_DATA/sample.fdb' USER 'SYSDBA' PASSWORD 'masterkey';"
      cat "$root/scripts/sample.sql"; echo "COMMIT;"; } | isql-fb -q || return 1
    sqlite3 "$SQA_DATA/sample.db" < "$root/scripts/sample.sql" || return 1
    mono "$root/stubs/TdsServer/bin/Debug/net48/TdsServer.exe" "$SQA_DATA" sa masterkey &
    TDS_PID=$!
    wait_port 1433
}

stop_servers() {
    [ -n "${TDS_PID:-}" ] && kill "$TDS_PID" 2>/dev/null
    [ -n "${FIREBIRD_PID:-}" ] && kill "$FIREBIRD_PID" 2>/dev/null
    wait 2>/dev/null
    return 0
}
