#!/bin/sh
# Stand-in for the site's import script: prints its name and the argument it was given.
echo "input $1"
