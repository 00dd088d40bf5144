#!/usr/bin/env bash
# Starts the site on its own ports, tries each action of EmployeeController with curl, stops it.
cd "$(dirname "$0")"
u=http://127.0.0.1:8081 pass=0 fail=0
./start.sh 8081 9001 & site=$!
for i in $(seq 120); do [ "$(curl -s -o /dev/null -w '%{http_code}' $u/)" = 200 ] && break; sleep 1; done
page() { body=$(curl -s "$u$@"); }
check() { # name, then lines the page must hold; a line starting with ! must be absent
  local name=$1 ok=1 line; shift
  for line; do
    if [ "${line:0:1}" = '!' ]; then grep -qF -- "${line:1}" <<<"$body" && ok=0
    else grep -qF -- "$line" <<<"$body" || ok=0; fi
  done
  if [ $ok = 1 ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $name"; fi
}
v() { echo "name=\"$1\" type=\"text\" value=\"$2\""; }
labels=("Employee ID" "Employee Name" "Designation" "Department" "Salary")
for p in / /Employee/Index; do
  page $p; check "entry form at $p" "${labels[@]}" 'action="/Employee/Update"' "$(v EmpId)"
done
page "/Employee/UpdateQueryString?EmpId=5&EmpName=Ann&EmpDepartment=Sales&EmpDesignation=Clerk"
check "query string" "$(v EmpId 5)" "$(v EmpName Ann)" "$(v EmpDepartment Sales)" "$(v EmpDesignation Clerk)"
page "/Employee/BindInclude?EmpId=5&EmpName=Ann&EmpSalary=900&EmpDepartment=Sales"
check "bind include" "$(v EmpId 5)" "$(v EmpName Ann)" "$(v EmpSalary)" "$(v EmpDepartment)"
page /Employee/Update -d "EmpId=5&EmpName=Ann&EmpDesignation=Clerk&EmpDepartment=Sales&EmpSalary=900"
check "update valid" "$(v EmpName Ann)" "$(v EmpSalary 900)" "!Not Valid"
page /Employee/Update -d "EmpId=&EmpName=&EmpDesignation=Clerk&EmpDepartment=Sales&EmpSalary=abc"
check "update invalid" "ID Required" "Employee Not Valid" "The Employee Name field is required." \
  "is not valid for Salary"
page /Employee/EmployeeView2
check "prefixed form" "${labels[@]}" 'action="/Employee/UsingPrefix"' "$(v employee.EmpId)" "$(v employee.EmpSalary)"
page /Employee/UsingPrefix -d "employee.EmpId=5&employee.EmpName=Ann&employee.EmpDesignation=Clerk&employee.EmpDepartment=Sales&employee.EmpSalary=900"
check "prefix valid" "$(v employee.EmpId 5)" "$(v employee.EmpName Ann)" "!Not Valid"
page /Employee/UsingPrefix -d "employee.EmpId=5&EmpName=Ann&employee.EmpDesignation=Clerk&employee.EmpDepartment=Sales&employee.EmpSalary=900"
check "prefix missing name" "Employee Not Valid" "The Employee Name field is required."
kill $site; wait $site
echo "$pass passed, $fail failed"
[ $fail = 0 ]
