<?php
// Style sheet of the web fonts in fonts/: one @font-face per font file.
header('Content-Type: text/css');
foreach (glob(__DIR__ . '/fonts/*.woff') as $f) {
    $n = basename($f, '.woff');
    echo "@font-face { font-family: '$n'; src: url('fonts/$n.woff') format('woff'); }\n";
}
