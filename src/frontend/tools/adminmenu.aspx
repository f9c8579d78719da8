<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Administration</title>
</head>
<body>
    <h1>Administration</h1>
    <ul>
        <li><a href="<%= ResolveUrl("~/Default.aspx") %>">System Settings</a></li>
    </ul>
</body>
</html>
