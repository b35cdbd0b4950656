// The TORTERIO* generation (TORTERIOLayout, TORTERIOLine, TORTERIOViewPort, TORTERIOWall) is the
// ISH* model under a later name: the same members and the same XML (LNa/Na/ID, B, AT, DM, PTs).
// Its base and parts are the ISH* classes under that name. (This file is not TORTERIOBase.cs,
// which would collide with TorterioBase.cs on a case-insensitive file system.)
global using TORTERIOBase = QuaroRo.ISHBase;
global using TORTERIOPoint = QuaroRo.ISHPoint;
global using TORTERIOBlk = QuaroRo.ISHBlk;
global using TORTERIOAttribute = QuaroRo.ISHAttribute;
global using TORTERIODimension = QuaroRo.ISHDimension;
