net start "VMAuthdService"
