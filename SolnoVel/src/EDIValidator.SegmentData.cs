/*
 * Checks each element of one parsed segment against its schema segment, logging errors and
 * warnings through LogError and LogWarning at the current lineNumber and currentLoop.
 * IsSegmentDataCorrect and IsSegmentDataCorrect2 walk the schema's elements in order and pair each
 * with the file element at the same index. They run composite, usage, length, data type, counter,
 * accepted value and format checks on each pair. Both fill the shared foundElements map with each
 * present value, keyed by 1-based element number, and hand it to the cross-element constraint and
 * self rule checks only after the loop. CheckRepeatingSegmentDataCorrect applies a narrower set of
 * checks to each value of a repeating element, and CheckTrailingString is the trailing space test
 * that all three use. The caller's counter dictionary and each schema element's AlreadyFoundValues
 * keep state from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolnoVel
{
	public sealed partial class EDIValidator
	{
		/// <summary>
		/// Cheks if a curr_Seg has all the required data.
		/// </summary>
		/// <param name="curr_seg">The curr_Seg that is to be checked.</param>
		/// <param name="schemaSegment">The sch_Seg to check the curr_Seg with.</param>
		bool IsSegmentDataCorrect(LightWeightSegment curr_seg, DataSegment schemaSegment, Dictionary<string, int> elementPositionCounters, bool addAlreadyFoundValues = false)
		{
			// Returns false only when a required element is empty or absent, a not-used element
			// has data, a value is outside the accepted list, or a unique value repeats. Length,
			// data type, counter, composite, format and constraint problems are logged but leave
			// the result true, so callers that need every problem must read the log. A null
			// elementPositionCounters skips the counter check. addAlreadyFoundValues defaults to
			// false, so this method only reads AlreadyFoundValues unless told to record.
			bool isCorrect = true;
			// foundElements is a shared field, so it is emptied per segment; otherwise values from
			// the previous segment would feed this segment's constraint checks.
			foundElements.Clear();
			// The loop is driven by the schema, not the file: file elements beyond the schema's
			// count are never visited, and schema elements beyond the file's count are seen with
			// element set to null.
			for (int elementIterator = 0; elementIterator < schemaSegment.Elements.Count; ++elementIterator)
			{
				// Element numbers are 1-based in messages, counter keys and foundElements, so
				// index 0 is element 1.
				int elementNumber = elementIterator + 1;
				DataElement schemaElement = schemaSegment.Elements[elementIterator];

				// element is null when the file segment is shorter than the schema, and every
				// later use of element is guarded by an index test against
				// curr_seg.Elements.Count.
				LightWeightElement element = elementIterator < curr_seg.Elements.Count ? curr_seg.Elements[elementIterator] : null;

				#region Composite

				// Composite handling needs a file element at this index; a missing composite falls
				// through to the plain usage chain below.
				if (elementIterator < curr_seg.Elements.Count)
				{
					// The first test looks only at the first component; when it fails, a composite
					// schema element still counts as having data if the element itself reports
					// data without being split.
					bool containsCompositeData = false;
					if ((element.Composite) && (element.Elements.Count > 0) && element.Elements[0].ContainsData())
					{
						containsCompositeData = true;
					}
					else if (schemaElement.Composite && element.ContainsData())
					{
						containsCompositeData = true;
					}
					// A required composite goes to CheckCompositeElement even when empty, so the
					// component-level checks can report what is missing; only afterwards is the
					// empty case skipped.
					if (schemaElement.Composite && schemaElement.Usage == Usage.REQUIRED) //Composite Element
					{
						CheckCompositeElement(schemaSegment, element, schemaElement, schemaSegment.Name, elementNumber, elementPositionCounters);
						if (!containsCompositeData)
						{
							continue;
						}
						// For composites foundElements stores the first component's value, or the
						// element's own value when it has no components, so constraint rules
						// compare against that value.
						foundElements.Add(elementNumber, element.Elements.Count > 0 ? element.Elements[0].DataValue : element.DataValue);
						// Components beyond those the schema defines are reported separately by
						// HandleExtraCompositeElements.
						if (HasExtraCompositeElements(element, schemaElement))
						{
							HandleExtraCompositeElements(schemaSegment, element, schemaElement, elementNumber);
						}
						// The continue keeps composites out of the plain length, type, counter and
						// accepted value checks below.
						continue;
					}
					// An optional composite is checked only when it carries data; an empty one
					// falls through to the usage chain, whose optional branch skips it.
					if ((schemaElement.Composite) && (schemaElement.Usage == Usage.OPTIONAL) && containsCompositeData) //Composite Element
					{
						CheckCompositeElement(schemaSegment, element, schemaElement, schemaSegment.Name, elementNumber, elementPositionCounters);
						foundElements.Add(elementNumber, element.Elements.Count > 0 ? element.Elements[0].DataValue : element.DataValue);
						if (HasExtraCompositeElements(element, schemaElement))
						{
							HandleExtraCompositeElements(schemaSegment, element, schemaElement, elementNumber);
						}
						continue;
					}
					// A not-used composite with data is logged but isCorrect stays true; without
					// data it falls through and the not-used branch below skips it.
					if ((schemaElement.Composite) && (schemaElement.Usage == Usage.NOTUSED) && containsCompositeData) //Composite Element
					{
						LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.CompositeElementNotUsed, "", schemaSegment.Position, schemaSegment);
						continue;
					}
				}
				#endregion

				// These defaults treat an absent element as empty: noData true and hasData false
				// when element is null.
				var noData = true;
				var hasData = false;

				if (element != null)
				{
					noData = element.ContainsNoData();
					hasData = element.ContainsData();
				}

				// The chain below is first-match, so exactly one usage branch runs per element.
				int currSegmentElementCount = curr_seg.Elements.Count;

				#region Check the element data

				// A required element that is present but empty lands here; if the file segment
				// ends before it, the next branch logs the same message. Neither branch continues,
				// so control still reaches the foundElements step after the region but skips
				// CheckElementFormat in the final else.
				if (elementIterator < currSegmentElementCount && noData && schemaElement.Usage == Usage.REQUIRED) //Element is required but empty
				{
					LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementMissing, "Element " + elementNumber + " of " + schemaSegment.Name + " Required", schemaSegment.Position, schemaSegment);
					isCorrect = false;
				}
				else if (((elementIterator >= currSegmentElementCount)) && schemaElement.Usage == Usage.REQUIRED) //File has less elements than required
				{
					LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementMissing, "Element " + elementNumber + " of " + schemaSegment.Name + " Required", schemaSegment.Position, schemaSegment);
					isCorrect = false;
				}
				else if (((elementIterator >= currSegmentElementCount) || noData) && schemaElement.Usage == Usage.OPTIONAL) //Optional element
				{
					// Optional and not-used elements that are absent or empty are skipped
					// entirely: no format check and no entry in foundElements.
					continue;
				}
				else if (((elementIterator >= currSegmentElementCount) || noData) && schemaElement.Usage == Usage.NOTUSED) //Not used element
				{
					continue;
				}
				else if (elementIterator < currSegmentElementCount && hasData && schemaElement.Usage == Usage.NOTUSED) //Not used element but has data
				{
					// Reached only when the element exists with data, because the branch above
					// already took absent or empty not-used elements.
					LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementNotUsed, "Element " + elementNumber + " of " + schemaSegment.Name + " is not used", schemaSegment.Position, schemaSegment);
					isCorrect = false;
				}
				else if ((elementIterator >= currSegmentElementCount || noData) && schemaElement.Usage == Usage.RECOMMENDED) //Recommened element
				{
					// treatWarningsAsErrors only decides whether this notice is an error or a
					// warning; isCorrect is unchanged either way.
					if (treatWarningsAsErrors)
					{
						LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, "Segment " + schemaSegment.Name + " element " + elementNumber + " is recommended at this position", schemaSegment.Position, schemaSegment);
					}
					else
					{
						LogWarning(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, "Segment " + schemaSegment.Name + " element " + elementNumber + " is recommended at this position", schemaSegment.Position, schemaSegment);
					}
					continue;
				}
				else
				{
					// The final else takes what the earlier branches left: required elements with
					// content, optional or recommended elements that are present and not empty,
					// and not-recommended elements whether present or not. This index guard keeps
					// an absent not-recommended element away from the value checks, yet
					// CheckElementFormat below still runs for it.
					if (elementIterator < currSegmentElementCount)
					{
						if (hasData && schemaElement.Usage == Usage.NOTRECOMMENDED) //Not recommended element but has data
						{
							if (treatWarningsAsErrors)
							{
								LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, string.Format("Segment {0} element {1} is not recommended at this position", schemaSegment.Name, elementNumber), schemaSegment.Position, schemaSegment);
							}
							else
							{
								LogWarning(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, string.Format("Segment {0} element {1} is not recommended at this position", schemaSegment.Name, elementNumber), schemaSegment.Position, schemaSegment);
							}
						}

						//Checking element min and max lengths
						if (checkMinMaxRequirements)
						{
							// Lengths are checked for every required element, and for optional and
							// not-recommended elements only when they hold data; a recommended
							// element with data gets no length or type check.
							if (schemaElement.Usage == Usage.REQUIRED || (hasData && (schemaElement.Usage == Usage.OPTIONAL || schemaElement.Usage == Usage.NOTRECOMMENDED))) //Element min length check
							{
								// Example: with MinimumLength 2 and MaximumLength 9, values of 2
								// to 9 characters pass, "A" logs the minimum error and a 10
								// character value logs the maximum error.
								if (element.DataValue.Length < schemaElement.MinimumLength)
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementLessThanMinimumLength, "Minimum length is " + schemaElement.MinimumLength, schemaSegment.Position, schemaSegment);
								}

								//Element max length check
								if (element.DataValue.Length > schemaSegment.Elements[elementIterator].MaximumLength)
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementGreaterThanMaximumLength, "Maximum length is " + schemaElement.MaximumLength, schemaSegment.Position, schemaSegment);
								}
							}
						}

						//Checking element datatypes
						if (checkDataTypeRequirements)
						{
							if (schemaElement.Usage == Usage.REQUIRED || (hasData && (schemaElement.Usage == Usage.OPTIONAL || schemaElement.Usage == Usage.NOTRECOMMENDED)))
							{
								string dataValue = element.DataValue;

								// The trailing space test does not stop the type switch, so one
								// value can produce both a trailing space error and a type error.
								if (CheckTrailingString(schemaElement, dataValue))
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidTextValue, element.DataValue + " contains trailing spaces", schemaSegment.Position, schemaSegment);
								}

								switch (schemaElement.DataType)
								{
									case ElementDataType.STRING:
										// STRING values get no content test except this date case:
										// at the last schema element of a DTP segment whose file
										// copy has exactly three elements, whose schema's second
										// element has no formats, and whose second and third
										// values are non-null, CheckDate is called with the whole
										// segment. The count of three keeps indices 1 and 2 in
										// range.
										if ((elementIterator + 1 == schemaSegment.Elements.Count) && curr_seg.Name == "DTP" && curr_seg.Elements.Count == 3 && schemaSegment.Elements[1].FormatCollection.Count == 0 && curr_seg.Elements[1].DataValue != null && curr_seg.Elements[2].DataValue != null)
										{
											CheckDate(curr_seg, schemaSegment, elementNumber);
										}
										break;
									// Each remaining type calls one DataTypeChecker predicate and
									// logs a type-specific error; a data type with no case here
									// passes unchecked.
									case ElementDataType.NUMERIC:
										if (!DataTypeChecker.IsInteger(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidIntegerValue, dataValue + " is not a valid integer", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.DECIMAL:
										if (!DataTypeChecker.IsRealNumber(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidDecimalValue, dataValue + " is not a valid decimal", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.DATETIME:
										if (!DataTypeChecker.IsValidDate(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidDateValue, dataValue + " is not a valid date (YYMMDD)", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.TIME:
										if (!DataTypeChecker.IsValidTime(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidTimeValue, dataValue + " is not a valid time (HHMM)", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.ALPHABETIC:
										if (!DataTypeChecker.IsAlpha(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidAlphabeticValue, dataValue + " is not a valid alphabetic character", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.POSITIVE_NUMERIC:
										if (!DataTypeChecker.IsWholeNumber(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidPositiveNumberValue, dataValue + " is not a valid positive number", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.NEGATIVE_NUMERIC:
										if (!DataTypeChecker.IsNegativeWholeNumber(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidNegativeNumberValue, dataValue + " is not a valid negative number", schemaSegment.Position, schemaSegment);
										}
										break;
								}
							}
						}

						//check if element is in the right position with counters and stuff
						if (elementPositionCounters != null && (schemaElement.Usage == Usage.REQUIRED || (hasData && (schemaElement.Usage == Usage.OPTIONAL || schemaElement.Usage == Usage.NOTRECOMMENDED))))
						{
							// Counter elements must number repeats of one schema segment 1, 2, 3
							// and so on. The count lives in the caller's dictionary under
							// OrdinalNumber:elementNumber, for example "3:1" for element 1 of the
							// schema segment with ordinal 3, so it carries across calls until the
							// caller resets it.
							if (schemaElement.Counter)
							{
								string key = schemaSegment.OrdinalNumber + ":" + elementNumber;

								if (elementPositionCounters.ContainsKey(key))
								{
									// The stored count advances even when the value is wrong:
									// after values 1, 2, 4 the third call logs Value should be 3
									// and stores 3, so a following 4 is accepted. The comparison
									// is on strings, so "01" fails where 1 is expected.
									int instance = elementPositionCounters[key];

									++instance;

									if (element.DataValue != instance.ToString())
									{
										LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + instance, schemaSegment.Position, schemaSegment);
									}
									elementPositionCounters[key] = instance;

								}
								else
								{
									// First occurrence of this key: the value must be exactly "1",
									// and 1 is stored whatever the value was.
									if (element.DataValue != "1")
									{
										LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + 1, schemaSegment.Position, schemaSegment);
									}
									//Add the current counter because it was not in the dictionary
									elementPositionCounters.Add(key, 1);
								}
							}
						}

						// Unlike the length and type checks, this test ignores usage and hasData,
						// so a present but empty not-recommended element or a recommended element
						// with data is also compared with the list.
						if (schemaElement.HasAcceptedValues())
						{
							if (!schemaElement.InAcceptedValues(element.DataValue))
							{
								LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementHasWrongValue, element.DataValue + " not valid. Accepted value(s) are " + schemaElement.GetAcceptedValues(), schemaSegment.Position, schemaSegment);
								isCorrect = false;
							}

							else if (schemaElement.UniqueValueOnRepetition)
							{
								if (schemaElement.AlreadyHasValue(element.DataValue))
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementValueAlreadyEntered, "", schemaSegment.Position, schemaSegment);
									isCorrect = false;
								}
								else if (addAlreadyFoundValues)
								{
									schemaElement.AlreadyFoundValues.Add(element.DataValue);
								}
							}
						}

					}
					// The format check runs for every element that reached the final else, absent
					// not-recommended ones included, after the accepted value and counter checks.
					CheckElementFormat(schemaSegment, curr_seg, elementIterator);
				}
				#endregion
				// The index test guards against a null element. Composites never reach this point,
				// since their branches added the entry and continued.
				if (elementIterator < curr_seg.Elements.Count && element.ContainsData())
				{
					foundElements.Add(elementNumber, element.DataValue);
				}

			}

			// Constraints span several elements, so they run once after the loop when
			// foundElements is complete; their outcome is not folded into isCorrect.
			CheckPairConstraints(foundElements, schemaSegment, schemaSegment.ElementPairConstraints, curr_seg);

			CheckConditionalConstraints(foundElements, schemaSegment, schemaSegment.ElementConditionalConstraints, curr_seg);

			CheckRequirementsConstraints(foundElements, schemaSegment, schemaSegment.ElementRequiredConstraint, curr_seg);

			CheckListConditionalConstraints(foundElements, schemaSegment, schemaSegment.ElementListConditionConstraints, curr_seg);

			CheckExclusionConstraints(foundElements, schemaSegment, schemaSegment.ElementExclusionConstraints, curr_seg);

			// Segment-specific SelfRules run before GeneralSelfRules, both against the same found
			// values.
			CheckSelfRules(foundElements, schemaSegment, schemaSegment.SelfRules);
			CheckSelfRules(foundElements, schemaSegment, schemaSegment.GeneralSelfRules);

			return isCorrect;
		}

		/// <summary>
		/// Checks each value of elements the file marks as repeating, with accepted value, length,
		/// data type and format checks per value; other elements and schema elements past the
		/// file's count are skipped. Usage, counter, uniqueness, composite and cross-element
		/// constraint checks are absent here, and only a value outside the accepted list makes the
		/// result false.
		/// </summary>
		private bool CheckRepeatingSegmentDataCorrect(LightWeightSegment curr_seg, DataSegment schemaSegment)
		{
			bool isCorrect = true;
			// foundElements is cleared and never refilled here, so after this call the shared map
			// is empty.
			foundElements.Clear();

			for (int elementIterator = 0; elementIterator < schemaSegment.Elements.Count; ++elementIterator)
			{
				DataElement schemaElement = schemaSegment.Elements[elementIterator];

				LightWeightElement element = elementIterator < curr_seg.Elements.Count ? curr_seg.Elements[elementIterator] : null;

				// element is null past the file's count, so the null test also stands in for the
				// index check.
				if (element != null && element.HasRepeatingElements)
				{
					//It has repeating elements

					for (int repeatingSegmentCount = 0; repeatingSegmentCount < element.RepeatingElementsValues.Count; repeatingSegmentCount++)
					{
						String data = element.RepeatingElementsValues[repeatingSegmentCount];

						// Here a value counts as data only when it is not null, empty or
						// whitespace, a string test rather than the ContainsData call the other
						// two methods use.
						bool hasData = !string.IsNullOrWhiteSpace(data);

						#region Check the element data

                        // The accepted list is tested even for blank values. A blank value the
                        // list accepts is then logged as missing with isCorrect left true, while
                        // one the list rejects gets only the wrong-value error.
                        if (schemaElement.HasAcceptedValues())
                        {
                            if (!schemaElement.InAcceptedValues(data))
                            {
                                LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.ElementHasWrongValue, data + " not valid. Accepted value(s) are " + schemaElement.GetAcceptedValues(), schemaSegment.Position, schemaSegment);
                                isCorrect = false;
                            }
                            else if (!hasData)
                            {
                                LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.ElementMissing, "Repeating Element " + (elementIterator + 1) + " of " + schemaSegment.Name + " Required", schemaSegment.Position, schemaSegment);
                            }
                        }

						#region Checking element min and max lengths
						// Length and type checks skip blank values entirely, whatever the
						// element's usage.
						if (checkMinMaxRequirements)
						{
							if (hasData)
							{
								//Element min length check
								if (data.Length < schemaElement.MinimumLength)
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.ElementLessThanMinimumLength, "Minimum length is " + schemaElement.MinimumLength, schemaSegment.Position, schemaSegment);
								}

								//Element max length check
								if (data.Length > schemaSegment.Elements[elementIterator].MaximumLength)
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.ElementGreaterThanMaximumLength, "Maximum length is " + schemaElement.MaximumLength, schemaSegment.Position, schemaSegment);
								}
							}
						}
						#endregion

						#region Checking element datatypes
						if (checkDataTypeRequirements)
						{
                            if (hasData)
							{
								if (CheckTrailingString(schemaElement, data))
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidTextValue, data + " contains trailing spaces", schemaSegment.Position, schemaSegment);
								}

								// There is no STRING case, so the DTP date check never runs for
								// repeating values.
								switch (schemaElement.DataType)
								{
									case ElementDataType.NUMERIC:
										if (!DataTypeChecker.IsInteger(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidIntegerValue, data + " is not a valid integer", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.DECIMAL:
										if (!DataTypeChecker.IsRealNumber(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidDecimalValue, data + " is not a valid decimal", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.ALPHABETIC:
										if (!DataTypeChecker.IsAlpha(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidAlphabeticValue, data + " is not a valid alphabetic character", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.POSITIVE_NUMERIC:
										if (!DataTypeChecker.IsWholeNumber(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidPositiveNumberValue, data + " is not a valid positive number", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.NEGATIVE_NUMERIC:
										if (!DataTypeChecker.IsNegativeWholeNumber(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidNegativeNumberValue, data + " is not a valid negative number", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.DATETIME:
										if (!DataTypeChecker.IsValidDate(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidDateValue, data + " is not a valid date (YYMMDD)", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.TIME:
										if (!DataTypeChecker.IsValidTime(data))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementIterator + 1, 0, EDIValidationMessage.InvalidTimeValue, data + " is not a valid time (HHMM)", schemaSegment.Position, schemaSegment);
										}
										break;
								}
							}
						}
						#endregion


						#endregion
						// The format check runs for every repeating value, blank ones included,
						// and receives the value itself besides the element index.
						CheckRepeatingElementFormat(schemaSegment, curr_seg, data, elementIterator);
					}
				}
			}
			return isCorrect;
		}

		/// <summary>
		/// Walks the elements the same way as IsSegmentDataCorrect with these differences:
		/// composite data in an element whose schema is not composite is logged as a possible
		/// illegal character and skipped, a not-used composite with data is logged as
		/// ElementNotUsed instead of CompositeElementNotUsed, and addAlreadyFoundValues defaults to
		/// true, so unique values are recorded. The duplicate-value message also includes the
		/// value.
		/// </summary>
		bool IsSegmentDataCorrect2(LightWeightSegment curr_seg, DataSegment schemaSegment, Dictionary<string, int> elementPositionCounters, bool addAlreadyFoundValues = true)
		{
			bool isCorrect = true;
			// Emptied per segment so stale values cannot reach this segment's constraint checks.
			foundElements.Clear();
			for (int elementIterator = 0; elementIterator < schemaSegment.Elements.Count; ++elementIterator)
			{
				int elementNumber = elementIterator + 1;
				DataElement schemaElement = schemaSegment.Elements[elementIterator];
				// As in the first method, a file segment shorter than the schema yields a null
				// element here.
				LightWeightElement element = elementIterator < curr_seg.Elements.Count ? curr_seg.Elements[elementIterator] : null;

				#region Composite

				if (elementIterator < curr_seg.Elements.Count)
				{
					//check if this element contains nonsense data
					bool containsCompositeData = false;
					if ((element.Composite) && (element.Elements.Count > 0) && element.Elements[0].ContainsData())
					{
						containsCompositeData = true;
					}
					else if (schemaElement.Composite && element.ContainsData())
					{
						containsCompositeData = true;
					}

					// For a non-composite schema element only the first test above can be true, so
					// this fires when the file element was split into components and the first has
					// data. The element is then skipped completely: no usage, length, type or
					// format check, nothing added to foundElements, and isCorrect unchanged.
					if (containsCompositeData && !schemaElement.Composite)
					{
						LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.IllegalCharactorInFile, "Possible illegal character in file", schemaSegment.Position, schemaSegment);
						continue;
					}

					// The empty required composite is still checked at component level before
					// being skipped.
					if (schemaElement.Composite && schemaElement.Usage == Usage.REQUIRED) //Composite Element
					{

						CheckCompositeElement(schemaSegment, element, schemaElement, schemaSegment.Name, elementNumber, elementPositionCounters);
						if (!containsCompositeData)
						{
							continue;
						}
						// The first component's value stands for the whole composite in the
						// constraint checks.
						foundElements.Add(elementNumber, element.Elements.Count > 0 ? element.Elements[0].DataValue : element.DataValue);
						if (HasExtraCompositeElements(element, schemaElement))
						{
							HandleExtraCompositeElements(schemaSegment, element, schemaElement, elementNumber);
						}
						continue;
					}
					if ((schemaElement.Composite) && (schemaElement.Usage == Usage.OPTIONAL) && containsCompositeData) //Composite Element
					{

						CheckCompositeElement(schemaSegment, element, schemaElement, schemaSegment.Name, elementNumber, elementPositionCounters);
						foundElements.Add(elementNumber, element.Elements.Count > 0 ? element.Elements[0].DataValue : element.DataValue);
						if (HasExtraCompositeElements(element, schemaElement))
						{
							HandleExtraCompositeElements(schemaSegment, element, schemaElement, elementNumber);
						}
						continue;
					}


					// This logs ElementNotUsed, where the first method logs
					// CompositeElementNotUsed for the same case.
					if ((schemaElement.Composite) && (schemaElement.Usage == Usage.NOTUSED) && containsCompositeData) //Composite Element
					{
						LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementNotUsed, "", schemaSegment.Position, schemaSegment);
						continue;
					}
				}

				#endregion

				var noData = true;
				var hasData = false;

				if (element != null)
				{
					noData = element.ContainsNoData();
					hasData = element.ContainsData();
				}

				int currSegmentElementCount = curr_seg.Elements.Count;

				#region Check the element data

				// Same first-match usage chain as the first method; only the two required branches
				// and the not-used-with-data branch set isCorrect to false.
				if (elementIterator < currSegmentElementCount && noData && schemaElement.Usage == Usage.REQUIRED) //Element is required but empty
				{
					LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementMissing, "Element " + elementNumber + " of " + schemaSegment.Name + " Required", schemaSegment.Position, schemaSegment);
					isCorrect = false;
				}
				else if (((elementIterator >= currSegmentElementCount)) && schemaElement.Usage == Usage.REQUIRED) //File has less elements than required
				{
					LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementMissing, "Element " + elementNumber + " of " + schemaSegment.Name + " Required", schemaSegment.Position, schemaSegment);
					isCorrect = false;
				}
				else if (((elementIterator >= currSegmentElementCount) || noData) && schemaElement.Usage == Usage.OPTIONAL) //Optional element
				{
					continue;
				}
				else if (((elementIterator >= currSegmentElementCount) || noData) && schemaElement.Usage == Usage.NOTUSED) //Not used element
				{
					continue;
				}
				else if (elementIterator < currSegmentElementCount && hasData && schemaElement.Usage == Usage.NOTUSED) //Not used element but has data
				{
					LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementNotUsed, "Element " + elementNumber + " of " + schemaSegment.Name + " is not used", schemaSegment.Position, schemaSegment);
					isCorrect = false;
				}
				else if ((elementIterator >= currSegmentElementCount || noData) && schemaElement.Usage == Usage.RECOMMENDED) //Recommened element
				{
					if (treatWarningsAsErrors)
					{
						LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, "Segment " + schemaSegment.Name + " element " + elementNumber + " is recommended at this position", schemaSegment.Position, schemaSegment);
					}
					else
					{
						LogWarning(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, "Segment " + schemaSegment.Name + " element " + elementNumber + " is recommended at this position", schemaSegment.Position, schemaSegment);
					}
					continue;
				}
				else
				{
					// This guard keeps an absent not-recommended element out of the value checks,
					// but CheckElementFormat below still runs for it.
					if (elementIterator < currSegmentElementCount)
					{
						if (hasData && schemaElement.Usage == Usage.NOTRECOMMENDED) //Not recommended element but has data
						{
							if (treatWarningsAsErrors)
							{
								LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, "Segment " + schemaSegment.Name + " element " + elementNumber + " is not recommended at this position", schemaSegment.Position, schemaSegment);
							}
							else
							{
								LogWarning(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementRecommended, "Segment " + schemaSegment.Name + " element " + elementNumber + " is not recommended at this position", schemaSegment.Position, schemaSegment);
							}
						}

						//Checking element min and max lengths
						if (checkMinMaxRequirements)
						{
							// Recommended elements with data fall outside this condition, so they
							// get no length or type check.
							if (schemaElement.Usage == Usage.REQUIRED || (hasData && (schemaElement.Usage == Usage.OPTIONAL || schemaElement.Usage == Usage.NOTRECOMMENDED))) //Element min length check
							{
								if (element.DataValue.Length < schemaElement.MinimumLength)
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementLessThanMinimumLength, "Minimum length is " + schemaElement.MinimumLength, schemaSegment.Position, schemaSegment);
								}

								//Element max length check
								if (element.DataValue.Length > schemaElement.MaximumLength)
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementGreaterThanMaximumLength, "Maximum length is " + schemaElement.MaximumLength, schemaSegment.Position, schemaSegment);
								}
							}
						}

						//Checking element datatypes
						if (checkDataTypeRequirements)
						{
							if (schemaElement.Usage == Usage.REQUIRED || (hasData && (schemaElement.Usage == Usage.OPTIONAL || schemaElement.Usage == Usage.NOTRECOMMENDED)))
							{
								string dataValue = element.DataValue;

								if (CheckTrailingString(schemaElement, dataValue))
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidTextValue, element.DataValue + " contains trailing spaces", schemaSegment.Position, schemaSegment);
								}

								switch (schemaElement.DataType)
								{
									case ElementDataType.STRING:
										// Indices 1 and 2 are safe because the file segment must
										// have exactly three elements for this test to reach them.
										if ((elementIterator + 1 == schemaSegment.Elements.Count) && curr_seg.Name == "DTP" && curr_seg.Elements.Count == 3 && schemaSegment.Elements[1].FormatCollection.Count == 0 && curr_seg.Elements[1].DataValue != null && curr_seg.Elements[2].DataValue != null)
										{
											CheckDate(curr_seg, schemaSegment, elementNumber);
										}
										break;
									case ElementDataType.NUMERIC:
										if (!DataTypeChecker.IsInteger(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidIntegerValue, dataValue + " is not a valid integer", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.DECIMAL:
										if (!DataTypeChecker.IsRealNumber(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidDecimalValue, dataValue + " is not a valid decimal", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.DATETIME:
										if (!DataTypeChecker.IsValidDate(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidDateValue, dataValue + " is not a valid date (YYMMDD)", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.TIME:
										if (!DataTypeChecker.IsValidTime(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidTimeValue, dataValue + " is not a valid time (HHMM)", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.ALPHABETIC:
										if (!DataTypeChecker.IsAlpha(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidAlphabeticValue, dataValue + " is not a valid alphabetic character", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.POSITIVE_NUMERIC:
										if (!DataTypeChecker.IsWholeNumber(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidPositiveNumberValue, dataValue + " is not a valid positive number", schemaSegment.Position, schemaSegment);
										}
										break;
									case ElementDataType.NEGATIVE_NUMERIC:
										if (!DataTypeChecker.IsNegativeWholeNumber(dataValue))
										{
											LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InvalidNegativeNumberValue, dataValue + " is not a valid negative number", schemaSegment.Position, schemaSegment);
										}
										break;
								}
							}
						}

						//check if element is in the right position with counters and stuff
						if (elementPositionCounters != null && (schemaElement.Usage == Usage.REQUIRED || (hasData && (schemaElement.Usage == Usage.OPTIONAL || schemaElement.Usage == Usage.NOTRECOMMENDED))))
						{
							// Same counter rule as above, sharing the caller's dictionary, so
							// mixing calls to both methods in one run advances one count per key.
							if (schemaElement.Counter)
							{
								string key = schemaSegment.OrdinalNumber + ":" + elementNumber;

								if (elementPositionCounters.ContainsKey(key))
								{
									int instance = elementPositionCounters[key];

									++instance;

									if (element.DataValue != instance.ToString())
									{
										LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + instance, schemaSegment.Position, schemaSegment);
									}
									elementPositionCounters[key] = instance;

								}
								else
								{
									if (element.DataValue != "1")
									{
										LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.InternalElementHasWrongValue, "Value should be " + 1, schemaSegment.Position, schemaSegment);
									}
									//Add the current counter because it was not in the dictionary
									elementPositionCounters.Add(key, 1);
								}
							}
						}

						// Accepted values are checked regardless of usage, once the element
						// reaches this branch with an index in range.
						if (schemaElement.HasAcceptedValues())
						{
							if (!schemaElement.InAcceptedValues(element.DataValue))
							{
								LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementHasWrongValue, element.DataValue + " not valid. Accepted value(s) are " + schemaElement.GetAcceptedValues(), schemaSegment.Position, schemaSegment);
								isCorrect = false;

							}
							else if (schemaElement.UniqueValueOnRepetition)
							{
								if (schemaElement.AlreadyHasValue(element.DataValue))
								{
									LogError(lineNumber, currentLoop.Name, schemaSegment.Name, elementNumber, 0, EDIValidationMessage.ElementValueAlreadyEntered, element.DataValue + " already entered", schemaSegment.Position, schemaSegment);
									isCorrect = false;
								}
								else if (addAlreadyFoundValues)
								{
									// With the default true, each accepted unique value is
									// recorded on the schema element, and a later segment with the
									// same value is reported as already entered.
									schemaElement.AlreadyFoundValues.Add(element.DataValue);
								}
							}
							

						}

					}
					// Runs for every element that reached the final else, after the accepted value
					// and counter checks.
					CheckElementFormat(schemaSegment, curr_seg, elementIterator);
				}
				#endregion
				// Only non-composite values reach this point; an element logged as a possible
				// illegal character never does.
				if (elementIterator < curr_seg.Elements.Count && element.ContainsData())
				{
					foundElements.Add(elementNumber, element.DataValue);
				}

			}

			// Constraints run after the loop so every element's value is in foundElements; their
			// results do not change isCorrect.
			CheckPairConstraints(foundElements, schemaSegment, schemaSegment.ElementPairConstraints, curr_seg);

			CheckConditionalConstraints(foundElements, schemaSegment, schemaSegment.ElementConditionalConstraints, curr_seg);

			CheckRequirementsConstraints(foundElements, schemaSegment, schemaSegment.ElementRequiredConstraint, curr_seg);

			CheckListConditionalConstraints(foundElements, schemaSegment, schemaSegment.ElementListConditionConstraints, curr_seg);

			CheckExclusionConstraints(foundElements, schemaSegment, schemaSegment.ElementExclusionConstraints, curr_seg);

			CheckSelfRules(foundElements, schemaSegment, schemaSegment.SelfRules);
			CheckSelfRules(foundElements, schemaSegment, schemaSegment.GeneralSelfRules);

			return isCorrect;
		}

		/// <summary>
		/// Returns true only when data is non-null, longer than the schema element's MinimumLength,
		/// and ends with a space. Example: with MinimumLength 2, "AB " (length 3) returns true,
		/// while "A " (length 2) returns false because values no longer than the minimum are never
		/// tested. Only the last character is examined, so a trailing tab is not caught.
		/// </summary>
		private bool CheckTrailingString(DataElement schemaElem, string data)
		{
			if (data != null)
			{
				if (data.Length > schemaElem.MinimumLength)
				{
					if (data[data.Length - 1] == ' ')
					{
						//trailing spaces are bad!
						return true;
					}
				}
			}
			// Null data, data no longer than the minimum, and data ending in any character other
			// than a space all end up here.
			return false;
		}

	}
}
