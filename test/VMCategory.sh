# Rows in name order on a new database, reread on a postback.
t=$(mktemp -d)
cp -r src lighttpd.conf $t; cd $t; rm -f src/App_Data/SELRATRO.db
db() { sqlite3 src/App_Data/SELRATRO.db "$1"; }
db "$(cat src/App_Data/SELRATRO.sql) INSERT INTO VM VALUES('vm2'),('vm1')"
lighttpd -D -f lighttpd.conf &
rows() { curl -s --retry 20 --retry-connrefused "$@" localhost:8080/VMCategory.aspx >p; grep -o '<td>[^<]*' p | cut -c5- | xargs; }
f=0
check() { [ "$1" = "$2" ] || { f=$((f+1)); echo "got '$1', want '$2'"; }; }
check "$(rows)" "vm1 vm2"
db "INSERT INTO VM VALUES('vm0')"
check "$(rows --data-urlencode "__VIEWSTATE=$(sed -n 's/.*__VIEWSTATE" value="\([^"]*\).*/\1/p' p)")" "vm0 vm1 vm2"
kill $!; wait; rm -rf $t
echo "$((2-f)) passed, $f failed"; [ $f = 0 ]
