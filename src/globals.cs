global using static SolvoLin.DocuStruct.Core.Common.KnownServiceProviders;
global using Console = System.Console;
