<?php
// The page itself, without the phone frame.
include 'index.php';
