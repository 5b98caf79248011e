// The models and page models that import only powercommandcloud_maui.Misc name the enums as Enums.X.
global using Enums = powercommandcloud_maui.Misc.Enums;
