<?php
// Keeps the size the preview page reports (w x h) in size.dat.
file_put_contents(__DIR__ . '/size.dat', (int)$_GET['w'] . 'x' . (int)$_GET['h']);
