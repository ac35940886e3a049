#!/usr/bin/env python3
# Stand-in for the Windows build of ffmpeg.exe and its Windows-only capture devices (dshow, gdigrab).
# Maps those inputs to Debian's ffmpeg (x11grab of $DISPLAY, a generated tone per audio device),
# renumbers stream references to inputs accordingly, and hands the call to the real ffmpeg with exec,
# so stdin ("q" stops a recording), stdout and stderr pass straight through.
# As the program's own screen device it grabs without the pointer when the program's saved RecordMouse
# (HKCU\Software\IxdaLia\ScreenRecorder, which Mono keeps under ~/.mono/registry) is False.
import os
import re
import sys
import zlib
from xml.etree import ElementTree

# The DirectShow devices this stand-in pretends to have: (friendly name, alternative name, tone Hz or None).
VIDEO_DEVICES = [
    ("IxdaLia Screen Capture",
     r"@device_sw_{860BB310-5D01-11D0-BD3B-00A0C911CE86}\{4A7E3B52-91C6-4D0F-8E25-6B1F9C3A7D84}", None),
]
AUDIO_DEVICES = [
    ("IxdaLia Speaker Capture",
     r"@device_sw_{33D9A762-90C8-11D0-BD43-00A0C911CE86}\{C2E81F47-5B3A-4C9D-A06E-7F4B2D8E1C35}", 440),
    ("Stand-in Microphone",
     r"@device_cm_{33D9A762-90C8-11D0-BD43-00A0C911CE86}\\wave_{D4F3A1B2-6C5E-4F7A-8B9C-0E1D2F3A4B5C}", 1000),
]

# The program's saved settings, HKCU\Software\IxdaLia\ScreenRecorder, as Mono keeps them.
SETTINGS = os.path.join(os.path.expanduser("~"), ".mono", "registry", "CurrentUser", "software", "ixdalia",
                        "screenrecorder", "values.xml")

# Options kept when they stand before a dshow input (all other options there belong to the dshow input
# and are dropped, except -framerate, which goes to x11grab).
GLOBAL_OPTIONS = {"-y", "-n", "-hide_banner", "-nostdin", "-stdin", "-stats", "-nostats", "-report",
                  "-loglevel", "-v", "-progress", "-stats_period", "-filter_complex", "-lavfi",
                  "-filter_complex_threads", "-filter_threads"}


def list_devices():
    p = "[dshow @ 0000000000000001] "
    lines = [p + "DirectShow video devices (some may be both video and audio devices)"]
    for name, alt, _ in VIDEO_DEVICES:
        lines += [p + ' "%s"' % name, p + '    Alternative name "%s"' % alt]
    lines.append(p + "DirectShow audio devices")
    for name, alt, _ in AUDIO_DEVICES:
        lines += [p + ' "%s"' % name, p + '    Alternative name "%s"' % alt]
    lines.append("dummy: Immediate exit requested")
    sys.stderr.write("\n".join(lines) + "\n")
    sys.exit(1)


def saved_setting(name):
    """The program's saved value of one setting, or None when it has none."""
    try:
        for value in ElementTree.parse(SETTINGS).getroot().iter("value"):
            if value.get("name") == name:
                return value.text
    except (OSError, ElementTree.ParseError):
        pass
    return None


def tone_frequency(device):
    for name, alt, freq in AUDIO_DEVICES:
        if device in (name, alt):
            return freq
    return 300 + zlib.crc32(device.encode("utf-8")) % 1200


def option_items(tokens):
    """Splits the options before an input into [name] / [name, value] items."""
    items, i = [], 0
    while i < len(tokens):
        nxt = tokens[i + 1] if i + 1 < len(tokens) else None
        if nxt is not None and not re.match(r"-[^\d.]", nxt):
            items.append(tokens[i:i + 2])
            i += 2
        else:
            items.append(tokens[i:i + 1])
            i += 1
    return items


def option_value(items, name, default=None):
    for item in items:
        if item[0] == name and len(item) == 2:
            return item[1]
    return default


def map_input(items, url, display):
    """Returns (new tokens for this input, how many inputs they are: a combined dshow input becomes two)."""
    fmt = option_value(items, "-f")
    if fmt == "gdigrab" and url == "desktop":
        x, y = option_value(items, "-offset_x", "0"), option_value(items, "-offset_y", "0")
        kept = [t for it in items if it[0] not in ("-f", "-offset_x", "-offset_y") for t in it]
        return kept + ["-f", "x11grab", "-i", "%s+%s,%s" % (display, x, y)], 1
    if fmt != "dshow":
        return [t for it in items for t in it] + ["-i", url], 1
    out = [t for it in items if it[0] in GLOBAL_OPTIONS for t in it]
    devices = dict(part.split("=", 1) for part in url.split(":") if "=" in part)
    if "video" in devices:
        # The program's own screen device draws the pointer unless the program saved RecordMouse=False.
        mouse = "0" if saved_setting("RecordMouse") == "False" else "1"
        out += ["-f", "x11grab", "-framerate", option_value(items, "-framerate", "15"), "-draw_mouse", mouse,
                "-i", display]
    if "audio" in devices:
        freq = tone_frequency(devices["audio"])
        out += ["-re", "-f", "lavfi", "-i", "sine=frequency=%d:sample_rate=44100" % freq]
    return out, ("video" in devices) + ("audio" in devices)


def renumber(ref, inputs, expand):
    """Rewrites one stream reference 'N[:spec]' (for -map, or inside [] in a filter graph)."""
    m = re.match(r"(-?)(\d+)(:.*)?$", ref)
    if not m or int(m.group(2)) >= len(inputs):
        return [ref]
    neg, spec, new = m.group(1), m.group(3) or "", inputs[int(m.group(2))]
    if len(new) == 1:
        return [neg + str(new[0]) + spec]
    # A combined video+audio dshow input, now two inputs: :v refs go to the video one, :a refs to the tone.
    if spec[1:2] == "a":
        return [neg + str(new[1]) + spec]
    if expand and spec == "":
        return [neg + str(n) for n in new]
    return [neg + str(new[0]) + spec]


def main(args):
    if "dshow" in args and "-list_devices" in args and args[args.index("-list_devices") + 1:][:1] == ["true"]:
        list_devices()
    display = os.environ.get("DISPLAY", ":0")
    groups, pending, i = [], [], 0          # groups: (option tokens, url) per input
    while i < len(args):
        if args[i] == "-i" and i + 1 < len(args):
            groups.append((pending, args[i + 1]))
            pending, i = [], i + 2
        else:
            pending.append(args[i])
            i += 1
    items = [option_items(opts) for opts, _ in groups]
    if not any(option_value(it, "-f") in ("dshow", "gdigrab") for it in items):
        return args                          # no dshow/gdigrab input: untouched
    mapped = [map_input(it, url, display) for it, (_, url) in zip(items, groups)]
    inputs, n = [], 0                        # inputs[old index] = [new index, ...] (video first)
    for _, count in mapped:
        inputs.append(list(range(n, n + count)))
        n += count
    out = [t for tokens, _ in mapped for t in tokens] + pending
    result = []
    for k, tok in enumerate(out):
        prev = out[k - 1] if k > 0 else ""
        if prev == "-map":
            refs = renumber(tok, inputs, True)
            result.append(refs[0])
            for ref in refs[1:]:
                result += ["-map", ref]
        elif prev in ("-filter_complex", "-lavfi"):
            result.append(re.sub(r"\[(\d+(?::[^\]]*)?)\]",
                                 lambda m: "[" + renumber(m.group(1), inputs, False)[0] + "]", tok))
        else:
            result.append(tok)
    return result


if __name__ == "__main__":
    args = main(sys.argv[1:])
    me = os.path.realpath(__file__)
    for d in os.environ.get("PATH", "").split(os.pathsep):
        real = os.path.join(d, "ffmpeg")
        if os.access(real, os.X_OK) and os.path.realpath(real) != me:
            os.execv(real, ["ffmpeg"] + args)
    sys.exit("ffmpeg stand-in: no real ffmpeg found on PATH")
