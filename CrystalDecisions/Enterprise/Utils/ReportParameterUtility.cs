/*
 * Converts report and prompt data between the Enterprise desktop objects and the Crystal runtime
 * objects. The two public parameter methods copy in opposite directions: report parameters become
 * fresh ParameterField objects, and the viewer's current values are later written back to the same
 * report parameters, paired by position. A private pair of helpers turns typed values into engine
 * strings and back, so the Date, DateTime, Time and number formats must match in both directions.
 * Two Webi methods copy entered prompt values into a report engine prompt collection, and rebuild
 * a non-persistable SI_WEBI_PROMPTS property tree on a Webi report's processing info.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using BusinessObjects.Enterprise.Desktop;
using BusinessObjects.Enterprise.RE;

using CrystalDecisions.Enterprise.Desktop;
using CrystalDecisions.Shared;

using ReportParameter = CrystalDecisions.Enterprise.Desktop.ReportParameter;


namespace CrystalDecisions.Enterprise.Utils
{

	/// <summary>
	/// This class contains methods for converting from Crystal Reports prompting 
	/// field objects to the parameter fields that are used by the runtime.
	/// </summary>
	public sealed class ReportParameterUtility
	{
		/// <summary>
		/// Each format wraps the type name as a quoted literal in front of unpadded numbers, so a
		/// time of 14:07:09 is written as "Time(14,7,9)"; the string parser checks for the same
		/// prefix before it calls ParseExact.
		/// </summary>
		private const string DATE = "Date";
		private const string DATE_FORMAT = "'" + DATE + "'(yyyy,M,d)";
		private const string DATETIME = "DateTime";
		private const string DATETIME_FORMAT = "'" + DATETIME + "'(yyyy,M,d,H,m,s)";
		private const string TIME = "Time";
		private const string TIME_FORMAT = "'" + TIME + "'(H,m,s)";

		/// <summary>
		/// The decimal point is always "." and no group separator is used, whatever the current
		/// culture, so numbers round-trip the same way on every machine.
		/// </summary>
		private const string NEUTRAL_DECIMAL_SEPARATOR = ".";
		private const string NEUTRAL_GROUP_SEPARATOR = "";

		// The maximum number of values in a value string array in a Webi prompt.
		private const int MAX_STRINGS = 6;

		/// <summary>
		/// Clients should not be able to instantiate.
		/// </summary>
		private ReportParameterUtility()
		{
		}

		/// <summary>
		/// Converts the report parameters from the document to parameter fields.
		/// </summary>
		[CLSCompliant(false)]
		public static void ConvertReportParametersToParameterFields(ReportParameters reportParameters, 
			ParameterFields parameterFields)
		{
			if (reportParameters == null)
			{
				throw new ArgumentNullException("reportParameters");
			}
			if (parameterFields == null)
			{
				throw new ArgumentNullException("parameterFields");
			}

			// The target collection is emptied first, so after the call it holds exactly one field
			// per report parameter, in the same order.
			parameterFields.Clear();

			// Remember to dispose the report parameters!
			foreach (ReportParameter reportParameter in reportParameters)
			{
				// Each report parameter is disposed once it has been copied, so it must not be
				// used after this loop.
				using (reportParameter)
				{
					ParameterField parameterField = new ParameterField();
					ConvertReportParameterToParameterField(reportParameter, parameterField);
					parameterFields.Add(parameterField);
				}
			}
		}

		/// <summary>
		/// Converts the parameter fields from the viewer to report parameters.
		/// </summary>
		[CLSCompliant(false)]
		public static void ConvertParameterFieldsToReportParameters(ParameterFields parameterFields,
			ReportParameters reportParameters)
		{
			if (reportParameters == null)
			{
				throw new ArgumentNullException("reportParameters");
			}
			if (parameterFields == null)
			{
				throw new ArgumentNullException("parameterFields");
			}

			// Report parameters are indexed from 1 and parameter fields from 0, so parameter i
			// pairs with field i - 1; the fields must keep the order produced by
			// ConvertReportParametersToParameterFields.
			for (int i = 1; i <= reportParameters.Count; i++)
			{
				using (ReportParameter reportParameter = reportParameters[i])
				{
					ParameterField parameterField = parameterFields[i - 1];
					// If the names of a pair differ, the helper returns without writing anything,
					// so a reordered field collection leaves those report values unchanged.
					ConvertParameterFieldToReportParameter(parameterField, reportParameter);
				}
			}
		}

		/// <summary>
		/// Copy Webi prompt values from supplied collection of Webi prompts to a report engine prompt collection.
		/// </summary>
		/// <param name="srcPrompts">Prompt fields from the report to copy</param>
		/// <param name="destPrompts">Prompt fields to copy to</param>
		public static void CopyWebiPromptValues(WebiPrompts srcPrompts, IPrompts destPrompts)
		{
			// Source prompts are indexed from 1; each one is matched by its name to a destination
			// prompt ID.
			int count = srcPrompts.Count;

			for (int i = 1; i <= count; i++)
			{
				WebiPrompt webiPrompt = srcPrompts[i];
				IPrompt rePrompt = null;

				// An REException from the lookup or from entering values skips only that prompt;
				// any other exception stops the whole copy.
				try
				{
					rePrompt = destPrompts.ItemByID(webiPrompt.Name);

					PromptValues webiValues = webiPrompt.Values;

					int countValues = webiValues.Count;

					string[] specValues = new string[countValues];

					for (int j = 1; j <= countValues; j++)
					{
						// Each value is cast to string before it goes into the array, so the
						// values must already be strings.
						specValues[j - 1] = (string)webiValues[j];
					}

					rePrompt.EnterValues(specValues);
				}
				catch (REException)
				{
					// Jump ship... we've got the wrong prompt ID.
					continue;
				}
			}
		}

		/// <summary>
		/// Populate the document info Webi prompts.
		/// </summary>
		/// <param name="promptFields">The new prompts.</param>
		/// <param name="report">The report instance that has the prompts.</param>
		public static void PopulateWebiPrompts(IPrompts promptFields, Webi report)
		{
			// The result is a tree: SI_WEBI_PROMPTS holds SI_TOTAL plus one child per prompt
			// numbered from "1", and each child holds SI_NAME, SI_VALUES and SI_DATAPROVIDERS,
			// which each carry their own SI_TOTAL and numbered entries.
			Properties procProps = (Properties)report.ProcessingInfo.Properties;

			// Try to delete any pre-existing Webi prompts.
			try
			{
				// Any earlier prompt tree is removed first, so the tree is rebuilt from scratch.
				procProps.Delete("SI_WEBI_PROMPTS");
			}
			catch (COMException ex)
			{
				// Only a COM error with this one code is ignored; every other COM error is
				// rethrown.
				if (ex.ErrorCode != unchecked((int)0x80042A37))
				{
					throw;
				}
			}

			// Add new Webi prompts.
			Properties webiPrompts = (Properties)procProps.Add(
				"SI_WEBI_PROMPTS", "", CePropFlags.cePropFlagsNotPersistable).Properties;

			// Add the total prompt count for the client's benefit.
			webiPrompts.Add("SI_TOTAL", promptFields.Count);

			// Add each prompt.
			for (int i = 0; i < promptFields.Count; i++)
			{
				// The engine prompts are indexed from 0 while the property keys start at 1, so
				// prompt i is stored under the key i + 1.
				IPrompt promptField = promptFields[i];
				int promptNumber = i + 1;				// Webi numbers are one-based.

				// Add the prompt properties object; index with the number.
				Properties promptProps = (Properties)webiPrompts.Add(promptNumber.ToString(), "",
					CePropFlags.cePropFlagsNotPersistable).Properties;

				// Add the prompt name.
				promptProps.Add("SI_NAME", promptField.Name);

				// Add the values.
				Properties valueProps = (Properties)promptProps.Add("SI_VALUES", "", 
					CePropFlags.cePropFlagsNotPersistable).Properties;

				// The current values are handled as a plain Array, so Length gives the count and
				// GetValue reads each element by its zero-based index.
				Array promptValues = (Array)promptField.GetCurrentValues();
				valueProps.Add("SI_TOTAL", promptValues.Length);

				for (int j = 0; j < promptValues.Length; j++)
				{
					// promptNumber is reused here as the one-based key of each value; the prompt's
					// own number has already been used by this point.
					promptNumber = j + 1;
					valueProps.Add(promptNumber.ToString(), promptValues.GetValue(j));
				}

				// Add the data provider info for the client to use.
				Properties dpProps = (Properties)promptProps.Add("SI_DATAPROVIDERS", "",
					CePropFlags.cePropFlagsNotPersistable).Properties;

				// The data providers are listed as well, each with its name and ID.
				IDataProviders dps = promptField.GetDataProviders();
				dpProps.Add("SI_TOTAL", dps.Count);
				
				// Add each data provider.
				for (int j = 0; j < dps.Count; j++)
				{
					IDataProvider provider = dps[j];
					// Same reuse as above: provider j is stored under the key j + 1.
					promptNumber = j + 1;

					Properties instanceProps = (Properties)dpProps.Add(promptNumber.ToString(), "", 
						CePropFlags.cePropFlagsNotPersistable).Properties;

					instanceProps.Add("SI_NAME", provider.Name);
					instanceProps.Add("SI_ID", provider.ID);
				}
			}
		}

		/// <summary>
		/// Copies one report parameter's settings, type and values into a ParameterField that the
		/// caller has just created.
		/// </summary>
		private static void ConvertReportParameterToParameterField(ReportParameter reportParameter, ParameterField parameterField)
		{
			if (reportParameter == null)
			{
				throw new ArgumentNullException("reportParameter");
			}
			if (parameterField == null)
			{
				throw new ArgumentNullException("parameterField");
			}

			// Copy the basic members.
			parameterField.ParameterFieldName = reportParameter.ParameterName;
			parameterField.PromptText = reportParameter.Prompt;
			parameterField.ReportName = reportParameter.ReportName;
			parameterField.EditMask = reportParameter.EditMask;
			parameterField.HasCurrentValue = reportParameter.IsCurrentValueSet;
			parameterField.EnableAllowMultipleValue = reportParameter.EnableMultipleValues;
			parameterField.EnableNullValue = reportParameter.EnableNullValue;
			// The flag is inverted: a parameter that disallows editing gets editing of default
			// values turned off.
			parameterField.EnableAllowEditingDefaultValue = !reportParameter.DisallowEditing;

			// Convert the value type.
			switch (reportParameter.ValueType)
			{
				case CeReportVariableValueType.ceReportVariableValueTypeBoolean:
					parameterField.ParameterValueKind = ParameterValueKind.BooleanParameter;
					break;
				case CeReportVariableValueType.ceReportVariableValueTypeCurrency:
					parameterField.ParameterValueKind = ParameterValueKind.CurrencyParameter;
					break;
				case CeReportVariableValueType.ceReportVariableValueTypeDate:
					parameterField.ParameterValueKind = ParameterValueKind.DateParameter;
					break;
				case CeReportVariableValueType.ceReportVariableValueTypeDateTime:
					parameterField.ParameterValueKind = ParameterValueKind.DateTimeParameter;
					break;
				case CeReportVariableValueType.ceReportVariableValueTypeNumber:
					parameterField.ParameterValueKind = ParameterValueKind.NumberParameter;
					break;
				case CeReportVariableValueType.ceReportVariableValueTypeString:
					parameterField.ParameterValueKind = ParameterValueKind.StringParameter;
					break;
				case CeReportVariableValueType.ceReportVariableValueTypeTime:
					parameterField.ParameterValueKind = ParameterValueKind.TimeParameter;
					break;
			}

			parameterField.ParameterType = ParameterType.ReportParameter;
			// When a parameter supports neither discrete nor range values, DiscreteOrRangeKind is
			// left unchanged.
			if (reportParameter.SupportsDiscreteValues && reportParameter.SupportsRangeValues)
			{
				parameterField.DiscreteOrRangeKind = DiscreteOrRangeKind.DiscreteAndRangeValue;
			}
			else if (reportParameter.SupportsDiscreteValues)
			{
				parameterField.DiscreteOrRangeKind = DiscreteOrRangeKind.DiscreteValue;
			}
			else if (reportParameter.SupportsRangeValues)
			{
				parameterField.DiscreteOrRangeKind = DiscreteOrRangeKind.RangeValue;
			}

			// Minimum and maximum are copied only when the range limit is enabled; otherwise the
			// field keeps its own values.
			if (reportParameter.EnableRangeLimit)
			{
				parameterField.MinimumValue = reportParameter.MinimumValue;
				parameterField.MaximumValue = reportParameter.MaximumValue;
			}

			// The sort method is set only when the flag is on and is never reset to anything else.
			if (reportParameter.EnableSortBasedOnDesc)
			{
				parameterField.DefaultValueSortMethod = DefaultValueSortMethod.BasedOnDescription;
			}

			parameterField.DefaultValueDisplayType = reportParameter.EnableShowDescriptionOnly 
				? DefaultValueDisplayType.Description : DefaultValueDisplayType.DescriptionAndValue;

			// Copy values.
			using (ReportParameterValues reportParamCurrentValues = reportParameter.CurrentValues)
			{
				// Current and default values are converted with the same value type, and each
				// source collection is disposed after it is copied.
				SetReportParameterValuesToParameterField(reportParamCurrentValues, parameterField.CurrentValues, reportParameter.ValueType);
			}

			using (ReportParameterValues reportParamDefaultValues = reportParameter.DefaultValues)
			{
				SetReportParameterValuesToParameterField(reportParamDefaultValues, parameterField.DefaultValues, reportParameter.ValueType);
			}
		}

		private static void SetReportParameterValuesToParameterField(
			ReportParameterValues reportParamValues, ParameterValues parameterFieldValues,
			CeReportVariableValueType valueType)
		{
			// Fills a runtime value collection from report values: single values and bare nulls
			// become discrete values, and range values keep their bound kinds.
			if (reportParamValues == null)
			{
				throw new ArgumentNullException("reportParamValues");
			}
			if (parameterFieldValues == null)
			{
				throw new ArgumentNullException("parameterFieldValues");
			}

			// The target is cleared, so any values it held before are replaced rather than added
			// to.
			parameterFieldValues.Clear();

			// Remember to dispose values!
			foreach (ReportParameterValue reportParamValue in reportParamValues)
			{
				using (reportParamValue)
				{
					// Single values are tested first, and a null single value becomes a discrete
					// value holding null rather than a parse of its string.
					if (reportParamValue.IsSingleValue)
					{
						ParameterDiscreteValue parameterFieldValue = new ParameterDiscreteValue();
						
						if (reportParamValue.IsNull)
						{
							parameterFieldValue.Value = null;
						}
						else
						{
							ReportParameterSingleValue reportParamValueSingle = (ReportParameterSingleValue)reportParamValue;
							parameterFieldValue.Value = StringToParameterValueObject(reportParamValueSingle.Value, valueType);
						}

						parameterFieldValues.Add(parameterFieldValue);
					}

					else if (reportParamValue.IsRangeValue)
					{
						ReportParameterRangeValue reportParamValueRange = (ReportParameterRangeValue)reportParamValue;

						ParameterRangeValue parameterFieldValueRange = new ParameterRangeValue();

						// Set range bounds.
						if (!reportParamValueRange.HasNoLowerBound 
							&& !reportParamValueRange.IncludesLowerBound)
						{
							parameterFieldValueRange.LowerBoundType = RangeBoundType.BoundExclusive;
						}
						else if (reportParamValueRange.HasNoLowerBound)
						{
							parameterFieldValueRange.LowerBoundType = RangeBoundType.NoBound;
						}
						else if (reportParamValueRange.IncludesLowerBound)
						{
							parameterFieldValueRange.LowerBoundType = RangeBoundType.BoundInclusive;
						}

						if (!reportParamValueRange.HasNoUpperBound
							&& !reportParamValueRange.IncludesUpperBound)
						{
							parameterFieldValueRange.UpperBoundType = RangeBoundType.BoundExclusive;
						}
						else if (reportParamValueRange.HasNoUpperBound)
						{
							parameterFieldValueRange.UpperBoundType = RangeBoundType.NoBound;
						}
						else if (reportParamValueRange.IncludesUpperBound)
						{
							parameterFieldValueRange.UpperBoundType = RangeBoundType.BoundInclusive;
						}

						// Set starting and ending values.
						if (parameterFieldValueRange.LowerBoundType != RangeBoundType.NoBound)
						{
							// The bound objects are disposed right after their string is read.
							using (ReportParameterSingleValue startBound = reportParamValueRange.FromValue)
							{
								parameterFieldValueRange.StartValue = StringToParameterValueObject(startBound.Value, valueType);												
							}
						}
						else
						{
							parameterFieldValueRange.StartValue = null;
						}

						if (parameterFieldValueRange.UpperBoundType != RangeBoundType.NoBound)
						{
							using (ReportParameterSingleValue endBound = reportParamValueRange.ToValue)
							{
								parameterFieldValueRange.EndValue = StringToParameterValueObject(endBound.Value, valueType);
							}
						}
						else
						{
							parameterFieldValueRange.EndValue = null;
						}
						
						parameterFieldValues.Add(parameterFieldValueRange);							
					}

					else if (reportParamValue.IsNull)
					{
						ParameterDiscreteValue parameterFieldValue = new ParameterDiscreteValue();
						parameterFieldValue.Value = null;
						parameterFieldValues.Add(parameterFieldValue);
					}
				}
			}
		}

		/// <summary>
		/// Writes a field's current values back into the report parameter, replacing all of the
		/// parameter's current values.
		/// </summary>
		private static void ConvertParameterFieldToReportParameter(ParameterField parameterField,
			ReportParameter reportParameter)
		{
			if (parameterField == null)
			{
				throw new ArgumentNullException("parameterField");
			}
			if (reportParameter == null)
			{
				throw new ArgumentNullException("reportParameter");
			}

			// The names must match, so a field that does not line up with its parameter leaves
			// that parameter untouched.
			if (parameterField.ParameterFieldName != reportParameter.ParameterName)
			{
				return;
			}

			using (ReportParameterValues reportParamValues = reportParameter.CurrentValues)
			{
				reportParamValues.Clear();

				foreach (ParameterValue parameterFieldValue in parameterField.CurrentValues)
				{
					// Only discrete and range values are written back; any other kind is skipped.
					if (parameterFieldValue.Kind == DiscreteOrRangeKind.DiscreteValue)
					{
						ReportParameterSingleValue reportParamValue = reportParameter.CreateSingleValue();

						ParameterDiscreteValue discreteFieldValue = (ParameterDiscreteValue)parameterFieldValue;

						// A null discrete value sets the IsNull flag instead of a string value.
						if (discreteFieldValue.Value == null)
						{
							reportParamValue.IsNull = true;
						}
						else
						{
							reportParamValue.Value = ParameterValueObjectToString(discreteFieldValue.Value, parameterField.ParameterValueKind);
						}

						reportParamValues.Add(reportParamValue);						
					}
					else if (parameterFieldValue.Kind == DiscreteOrRangeKind.RangeValue)
					{
						ReportParameterRangeValue rangeValue = reportParameter.CreateRangeValue();

						ParameterRangeValue crystalRangeValue = (ParameterRangeValue)parameterFieldValue;

						// This reverses the mapping used on the way in: BoundExclusive leaves both
						// the missing-bound flag and the inclusive flag false.
						rangeValue.HasNoLowerBound = crystalRangeValue.LowerBoundType == RangeBoundType.NoBound;
						rangeValue.HasNoUpperBound = crystalRangeValue.UpperBoundType == RangeBoundType.NoBound;
						rangeValue.IncludesLowerBound = crystalRangeValue.LowerBoundType == RangeBoundType.BoundInclusive;
						rangeValue.IncludesUpperBound = crystalRangeValue.UpperBoundType == RangeBoundType.BoundInclusive;

						// Start and end values are converted only for sides that have a bound, so
						// an open side's value is never read.
						if (!rangeValue.HasNoLowerBound)
						{
							rangeValue.FromValue.Value = ParameterValueObjectToString(crystalRangeValue.StartValue, parameterField.ParameterValueKind);
						}
						if (!rangeValue.HasNoUpperBound)
						{
							rangeValue.ToValue.Value = ParameterValueObjectToString(crystalRangeValue.EndValue, parameterField.ParameterValueKind);
						}

						reportParamValues.Add(rangeValue);
					}
				}
			}
		}

		/// <summary>
		/// This method change a parameter value into a string.
		/// </summary>
		private static string ParameterValueObjectToString(object parameterValue, ParameterValueKind valueKind)
		{
			// The value must match the field's kind: Date, DateTime and Time values must be boxed
			// DateTime and numbers must be boxed double, or the unboxing cast throws
			// InvalidCastException.
			switch (valueKind)
			{
				case ParameterValueKind.DateParameter:
				{
					DateTime date = (DateTime)parameterValue;
					// The Date format keeps only year, month and day, and the Time format keeps
					// only hour, minute and second.
					return date.ToString(DATE_FORMAT);
				}

				case ParameterValueKind.DateTimeParameter:
				{
					DateTime date = (DateTime)parameterValue;
					return date.ToString(DATETIME_FORMAT);					
				}

				case ParameterValueKind.TimeParameter:
				{
					DateTime date = (DateTime)parameterValue;
					return date.ToString(TIME_FORMAT);
				}

				case ParameterValueKind.CurrencyParameter:
				case ParameterValueKind.NumberParameter:
				{
					NumberFormatInfo formatInfo = new NumberFormatInfo();

					formatInfo.NumberDecimalSeparator = NEUTRAL_DECIMAL_SEPARATOR;

					// The RE engine does not like group separators.
					formatInfo.NumberGroupSeparator = NEUTRAL_GROUP_SEPARATOR;

					double doubleValue = (double)parameterValue;

					// For example, 1234.5 becomes "1234.5" whatever the current culture.
					return doubleValue.ToString(formatInfo);
				}

				default:
					// Boolean and string values, and any other kind, use the object's own
					// ToString.
					return parameterValue.ToString();
			}
		}

		/// <summary>
		/// This method changes a string into a parameter value.
		/// </summary>
		private static object StringToParameterValueObject(string valueStr, CeReportVariableValueType valueType)
		{
			// The inverse of ParameterValueObjectToString, driven by the report's value type
			// rather than the field's kind.
			switch (valueType)
			{
				case CeReportVariableValueType.ceReportVariableValueTypeBoolean:
				{
					// Boolean.Parse accepts "True" or "False" in any case, with surrounding
					// whitespace, and throws FormatException for anything else.
					return Boolean.Parse(valueStr);
				}

				case CeReportVariableValueType.ceReportVariableValueTypeCurrency:
				case CeReportVariableValueType.ceReportVariableValueTypeNumber:
				{
					NumberFormatInfo formatInfo = new NumberFormatInfo();

					formatInfo.NumberDecimalSeparator = NEUTRAL_DECIMAL_SEPARATOR;
					formatInfo.NumberGroupSeparator = NEUTRAL_GROUP_SEPARATOR;
					
					// "1234.5" parses to 1234.5; a comma decimal separator would not be read as a
					// decimal point here.
					return Double.Parse(valueStr, formatInfo);
				}

				case CeReportVariableValueType.ceReportVariableValueTypeDate:
				{
					string trimmedValueStr = valueStr.Trim();
					// A string without the type prefix is returned as it came in, untrimmed, so
					// the result can be a string instead of a DateTime.
					if (!trimmedValueStr.StartsWith(DATE))
					{
						return valueStr;
					}
					return DateTime.ParseExact(trimmedValueStr, DATE_FORMAT, null, DateTimeStyles.AllowWhiteSpaces);
				}

				case CeReportVariableValueType.ceReportVariableValueTypeDateTime:
				{
					string trimmedValueStr = valueStr.Trim();
					if (!trimmedValueStr.StartsWith(DATETIME))
					{
						return valueStr;
					}
					return DateTime.ParseExact(trimmedValueStr, DATETIME_FORMAT, null, DateTimeStyles.AllowWhiteSpaces);
				}

				case CeReportVariableValueType.ceReportVariableValueTypeTime:
				{
					string trimmedValueStr = valueStr.Trim();
					if (!trimmedValueStr.StartsWith(TIME))
					{
						return valueStr;
					}
					// NoCurrentDateDefault keeps today's date out of the parsed time; the date
					// part gets the default date instead.
					return DateTime.ParseExact(trimmedValueStr, TIME_FORMAT, null,
						DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault);
				}

				// Strings and unrecognised types pass through unchanged.
				default:
				{
					// Don't do anything if we don't know anything about the type.
					return valueStr;
				}
			}
		}
	}
}
