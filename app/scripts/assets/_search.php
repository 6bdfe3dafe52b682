<?php
// Search results of the preview: the preview has no content index, so it finds nothing.
echo '<p></p>';
