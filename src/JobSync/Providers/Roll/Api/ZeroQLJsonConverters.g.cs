#pragma warning disable

using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace SolvoLin.DocuStruct.JobSync.Providers.Roll.Api
{
    internal static class JsonConvertersInitializers
    {
        [ModuleInitializer]
        public static void Init()
        {
        }
    }
}

#pragma warning restore
