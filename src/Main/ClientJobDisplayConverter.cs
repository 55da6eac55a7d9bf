/*
 * Turns job records into one line of text for Avalonia bindings, for example "1234 (Client,
 * Project)". Any other value is shown as its own string, and converting back is not supported.
 */
using System;
using AngleSharp.Common;
using System.Diagnostics.CodeAnalysis;

namespace SolvoLin.DocuStruct.Main;

public class ClientJobDisplayConverter : Avalonia.Data.Converters.IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
	{
		if (value is SearchableJobData jobData)
		{
			// Combines the job number, the name of the client, and the title of the project
			return $"{jobData.JobNumber} ({jobData.ClientName}, {jobData.ProjectTitle})";
		}
		// A null value stays null.
		return value?.ToString();
	}

	[ExcludeFromCodeCoverage]
	public object? ConvertBack(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
	{
		throw new NotSupportedException();
	}
}
