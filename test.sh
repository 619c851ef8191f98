#!/bin/bash
d=bin/Debug/net48 u=http://localhost:8080/Service1.svc p=0 f=0
dotnet build -v q || exit 1
rm -f $d/Database1.db; sqlite3 $d/Database1.db < src/Database1.sql
mono $d/QUIZIServices.exe & pid=$!
trap 'kill $pid' EXIT
for i in {1..30}; do curl -so /dev/null $u/validateName && break; sleep 1; done
get() { curl -sG "$u/$1" ${2:+--data-urlencode "$2"} | tr -d '\\'; }
check() { if [ "$2" = "$3" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $1: $2"; fi; }
check validateName "$(get 'validateName?name=Math')" true
get addQuiz 'list=[{"Name":"Math","Key":"k1","Statement":"Q1"},{"Name":"Math","Key":"k1","Statement":"Q2"}]'
check getQuiz "$(get 'getQuiz?name=Math&key=k1' | grep -o 'Q[0-9]' | tr -d '\n')" Q1Q2
check 'validateName taken' "$(get 'validateName?name=Math')" false
check 'getQuiz wrong key' "$(get 'getQuiz?name=Math&key=k2')" '"[]"'
get addResult 'R={"Quiz":"Math","Teacher":"T1","Student":"S1","Marks":7}'
get addResult 'R={"Quiz":"Art","Teacher":"T2","Student":"S2","Marks":5}'
r1='"[{"Id":1,"Quiz":"Math","Teacher":"T1","Student":"S1","Marks":7}]"'
r2='"[{"Id":2,"Quiz":"Art","Teacher":"T2","Student":"S2","Marks":5}]"'
check getResultsStudent "$(get 'getResultsStudent?student=S1')" "$r1"
check getResultsTeacher "$(get 'getResultsTeacher?teacher=T2')" "$r2"
check getResultsQuiz "$(get 'getResultsQuiz?quiz=Math')" "$r1"
echo "$p passed, $f failed"
[ $f = 0 ]
