// The screens name the glyph and image enums of ZendeTor.Images as Images.Fa and Images.Img.
global using Images = ZendeTor.Images;
