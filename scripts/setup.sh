#!/usr/bin/env bash
# Shared by test.sh and start.sh: installs what is missing, starts PostgreSQL and the SQL Server
# stand-in, builds everything, and creates the program's databases when they are missing.
set -euo pipefail
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
cd "$ROOT"
export MONO_IOMAP=all
PGVER=15
STANDIN_PORT=${STANDIN_PORT:-14330}
PG_CONN="Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres"
DB_NAME=${DB_NAME:-kz11_welsavo}

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
[ -x /usr/lib/postgresql/$PGVER/bin/postgres ] || need+=(postgresql)
fc-list 2>/dev/null | grep -i ipa >/dev/null || need+=(fonts-ipafont)
fc-list 2>/dev/null | grep -i migmix >/dev/null || need+=(fonts-migmix)
command -v cupsd >/dev/null || need+=(cups)
[ -x /usr/lib/cups/backend/cups-pdf ] || need+=(printer-driver-cups-pdf)
# pdftotext: the print tests read the printed PDFs
command -v pdftotext >/dev/null || need+=(poppler-utils)
# ja_JP.UTF-8: start.sh and test.sh run mono in the culture of the program's users (Japanese Windows)
[ -f /usr/share/i18n/locales/ja_JP ] || need+=(locales)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi
locale -a | grep -qx ja_JP.utf8 || localedef -i ja_JP -f UTF-8 ja_JP.UTF-8
# メイリオ, the screens' font, drawn with MigMix: its line height is the one the forms' AutoScaleDimensions (7, 18) expect
mkdir -p .work
cat > .work/fonts.conf <<'EOF'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <include ignore_missing="yes">/etc/fonts/fonts.conf</include>
  <alias binding="same"><family>メイリオ</family><prefer><family>MigMix 2P</family></prefer></alias>
</fontconfig>
EOF
export FONTCONFIG_FILE="$ROOT/.work/fonts.conf"

# PostgreSQL: the local cluster, with a password for the stand-in's TCP connection
pg_ctlcluster $PGVER main start 2>/dev/null || true
for i in $(seq 1 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\"" >/dev/null

# Printing: CUPS with this checkout's PDF queue as the default printer; cups-pdf writes each job to .work/pdf
cups_up() { LC_ALL=C lpstat -r 2>/dev/null | grep -qx "scheduler is running"; }
cups_up || { mkdir -p /run/cups; cupsd; }
for i in $(seq 1 30); do cups_up && break; sleep 0.5; done
export PRINTER=PDF_$(basename "$ROOT" | tr -c 'A-Za-z0-9_\n' _)
mkdir -p .work/pdf
echo "Out $ROOT/.work/pdf" > /etc/cups/cups-pdf-$PRINTER.conf
lpadmin -p "$PRINTER" -v "cups-pdf:/$PRINTER" -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2> >(grep -v deprecated >&2)
lpadmin -d "$PRINTER"

dotnet build KouekiZaimu6.slnx -v q -nologo
dotnet build stubs/SqlServer/SqlServerStandIn.csproj -v q -nologo
STANDIN="dotnet stubs/SqlServer/bin/Debug/SqlServerStandIn.dll"

# The databases: created from the shipped scripts when missing (what an installer's template does)
load_if_missing() {
  local db=$1; shift
  if ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qiw "$db"; then
    $STANDIN --pg "$PG_CONN" --load "$db" "$@"
  fi
}
load_if_missing "$DB_NAME" WELSAVO.KouekiZaimu6/src/DB/Schema.sql WELSAVO.KouekiZaimu6/src/DB/Seed.sql
load_if_missing WELSAVO_KOUEKI_COMMON WELSAVO.KouekiZaimu6/src/DB/Common.sql

# The tests' own database, loaded fresh from the shipped scripts
if [ -n "${FRESH_TEST_DB:-}" ]; then
  su postgres -c "psql -qc 'DROP DATABASE IF EXISTS $FRESH_TEST_DB WITH (FORCE)'" >/dev/null
  $STANDIN --pg "$PG_CONN" --load "$FRESH_TEST_DB" WELSAVO.KouekiZaimu6/src/DB/Schema.sql WELSAVO.KouekiZaimu6/src/DB/Seed.sql
fi

# The SQL Server stand-in on 127.0.0.1 (started anew, from this build)
pkill -f "SqlServerStandIn.dll $STANDIN_PORT" 2>/dev/null && sleep 1 || true
mkdir -p .work
nohup $STANDIN $STANDIN_PORT --pg "$PG_CONN" > .work/standin.log 2>&1 &
for i in $(seq 1 60); do (exec 3<>/dev/tcp/127.0.0.1/$STANDIN_PORT) 2>/dev/null && break; sleep 0.5; done
