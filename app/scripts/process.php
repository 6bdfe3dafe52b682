<?php
// Stand-in for the product's PHP side of the preview, whose scripts are not in this source.
// PhpProcessHandler starts it as: php process.php <sync folder> <html folder>. When command.flag
// appears it takes the batch in command.dat (serialize()d array of commands), writes each command
// in order to commands.html in the html folder, which index.php then shows, answers nothing
// (empty result.ini) and deletes the flag. It ends when the sync folder holds "shutdown".
[, $sync, $html] = $argv;
file_put_contents("$html/commands.html", '');
while (!file_exists("$sync/shutdown")) {
    if (!file_exists("$sync/command.flag")) { usleep(20000); continue; }
    foreach (unserialize(file_get_contents("$sync/command.dat")) as $c)
        file_put_contents("$html/commands.html", '<pre>' . htmlspecialchars(print_r($c, true)) . "</pre>\n", FILE_APPEND);
    file_put_contents("$html/index.php", "<?php // Preview page of the stand-in process.php: the commands it received.\nreadfile('commands.html');\n");
    file_put_contents("$sync/result.ini", '');
    unlink("$sync/command.flag");
}
