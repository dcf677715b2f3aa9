#!/bin/sh
# Stand-in for the Bluetooth page of Windows Settings, which BleOpen's "Turn on" opens with
# Process.Start("ms-settings:bluetooth"); not the real Settings: it only prints a line and ends.
echo "Settings stand-in: Bluetooth settings would open here."
