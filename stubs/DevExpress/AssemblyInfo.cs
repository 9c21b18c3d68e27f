// Placeholder so that the stand-in builds before its types are written.
