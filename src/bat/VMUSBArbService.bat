net start "VMUSBArbService"
