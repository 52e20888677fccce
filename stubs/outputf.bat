#!/bin/sh
# Stand-in for the site's export script: prints its name and the argument it was given.
echo "outputf $1"
