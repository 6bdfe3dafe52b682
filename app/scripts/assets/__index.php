<?php
// Phone preview: the page in a frame of the device's size (w x h, landscape when o is False),
// scrolled to the anchor a; s is the width the scrollbar takes.
$w = (int)$_GET['w']; $h = (int)$_GET['h']; $s = (int)$_GET['s'];
$a = preg_replace('/[^a-z]/', '', $_GET['a']);
echo '<html><body style="margin:0;background:#333"><iframe src="index.php#' . $a . '" style="border:0;background:#fff;width:' . ($w + $s) . 'px;height:' . $h . 'px"></iframe></body></html>';
