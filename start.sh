mkdir -p src/bin
mcs -t:library -r:System.Web,System.Data,Mono.Data.Sqlite -out:src/bin/Default2.dll src/Default2.aspx.cs stubs/SqlClient.cs
[ -f new_waitlist.db ] || sqlite3 new_waitlist.db < src/waitlist.sql
WAITLIST_DB="Data Source=new_waitlist.db" fastcgi-mono-server4 /applications=/:src /socket=tcp &
nginx -p . -c nginx.conf
