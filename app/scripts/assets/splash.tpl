<!DOCTYPE html>
<html><head><meta charset="utf-8"><title>VisualTemplateDesigner</title></head>
<body style="margin:0;font-family:Arial,sans-serif;background:#f5f5f5;color:#777">
<p style="margin-top:20%;text-align:center;font-size:20px">{{_no_project}}</p>
</body></html>
