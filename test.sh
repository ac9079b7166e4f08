cd $(mktemp -d)
cp -r "$OLDPWD"/. .
rm -f new_waitlist.db
setsid sh start.sh &
url=http://localhost:8080/Default2.aspx
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 1; done
sqlite3 new_waitlist.db "INSERT INTO waitlist VALUES ('1','math'),('1','art'),('2','math')"
answer=$(curl -so /dev/null -w %{redirect_url} -d studid=1 -d subjects=math -d delete=Delete $(echo "$page" | sed -n 's/.*id="\(__[A-Z]*\)" value="\([^"]*\)".*/--data-urlencode \1=\2/p') $url)
kill -- -$!
if [ "$answer" = http://labs.example/waitlistd.html ] && [ "$(sqlite3 new_waitlist.db 'SELECT * FROM waitlist')" = "1|art
2|math" ]
then echo 1 passed, 0 failed
else echo 0 passed, 1 failed; exit 1
fi
