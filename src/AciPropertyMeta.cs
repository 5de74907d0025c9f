/*
 * Holds the constraints on a property's string value and the per-property metadata that checks
 * input against them. AciPropertyRestriction keeps optional length limits, a regular expression,
 * numeric ranges written as "min-max" and a set of allowed values, and exposes the arrays as
 * lazily built read-only views. AciPropertyMeta pairs a property's name, XML attribute, type,
 * minimum version and access kind with one restriction, which ValidatePropertyValue applies.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Collections.ObjectModel;

namespace Calranex.Aci
{
	public class AciPropertyRestriction
    {
        protected uint? minLength;
        protected uint? maxLength;
        protected string pattern;
        protected string[] range;
        protected string[] valueSet;

        protected ReadOnlyCollection<string> rangeRoc;
        protected ReadOnlyCollection<string> valueSetRoc;
		public AciPropertyRestriction()
        {
            this.minLength = null;
            this.maxLength = null;
            this.pattern = null;
            this.range = null;
            this.valueSet = null;
            this.rangeRoc = null;
            this.valueSetRoc = null;
        }
        /// <summary>
        /// Mind the parameter order: valueSet comes before range, the reverse of the field order; a
        /// null argument leaves that constraint unset.
        /// </summary>
        public AciPropertyRestriction(uint? minLength, uint? maxLenth, string pattern, string[] valueSet, string[] range)
        {
            this.minLength = minLength;
            this.maxLength = maxLenth;
            this.pattern = pattern;
            this.range = range;
            this.valueSet = valueSet;
            this.rangeRoc = null;
            this.valueSetRoc = null;
        }
		public uint? MinLength {
			get { return minLength; }
		}
		public uint? MaxLength {
			get { return maxLength; }
		}
		public string Pattern {
			get { return pattern; }
		}

		public ReadOnlyCollection<string> ValueSet {
			get {
                // An empty array is reported as null, so callers need only a null check to tell
                // whether a value set applies.
                if (valueSet == null || valueSet.Length == 0) {
                    return null;
                }

                if (valueSetRoc == null) {
                    // Double-checked locking on the array keeps concurrent first reads from
                    // building more than one view.
                    lock (valueSet) {
                        if (valueSetRoc == null) {
                            valueSetRoc = Array.AsReadOnly(valueSet);
                        }
                    }
                }

                return valueSetRoc;
			}
		}
		public ReadOnlyCollection<string> Range {
			get {
                if (range == null || range.Length == 0) {
                    return null;
                }

                if (rangeRoc == null) {
                    lock (range) {
                        if (rangeRoc == null) {
                            rangeRoc = Array.AsReadOnly(range);

                        }
                    }
                }

				return rangeRoc;
			}
		}
	}

	public class AciPropertyMeta
	{
		public enum AccessType
		{
			Config,
			Implicit,
			Naming,
			ReadOnly,
			ReadWrite,
			CreateOnly,
			Internal
		}

		protected string name;
		protected string xmlAttribute;
		protected Type type;
		protected AciVersion minVersion;
		protected AccessType access;
		protected AciPropertyRestriction restriction;

		public AciPropertyMeta(string name, string xmlAttribute, Type type, AciVersion minVersion, AccessType access)
		{
			this.name = name;
			this.xmlAttribute = xmlAttribute;
			this.type = type;
			this.minVersion = minVersion;
			this.access = access;
			// An unrestricted property still gets an empty restriction, so ValidatePropertyValue
			// can read Restriction without a null check.
			restriction = new AciPropertyRestriction();
		}

		public AciPropertyMeta(string name, string xmlAttribute, Type type, AciVersion minVersion, AccessType access, uint? minLength, uint? maxLength, string pattern, string[] valueSet, string[] range)
		{
			this.name = name;
			this.xmlAttribute = xmlAttribute;
			this.type = type;
			this.minVersion = minVersion;
			this.access = access;
			restriction = new AciPropertyRestriction(minLength, maxLength, pattern, valueSet, range);
		}

		public AciPropertyRestriction Restriction {
			get { return restriction; }
		}

		public string Name {
			get { return name; }
		}
		public string XmlAttribute {
			get { return xmlAttribute; }
		}
		public Type Type {
			get { return type; }
		}
		public AciVersion MinVersion {
			get { return minVersion; }
		}
		public AccessType Access {
			get { return access; }
		}

		/// <summary>
		/// Null, empty or out-of-length input is rejected outright. After that, the first matching
		/// range, listed value or pattern accepts the input; if any of those was tested without a
		/// match it is rejected, otherwise accepted.
		/// </summary>
		public bool ValidatePropertyValue(string input)
		{
            if (string.IsNullOrEmpty(input)) {
                return false;
            }

            if (restriction.MinLength != null) {
                if (input.Length < restriction.MinLength.Value) {
                    return false;
                }
            }

            if (restriction.MaxLength != null) {
                if (input.Length > restriction.MaxLength.Value) {
                    return false;
                }
            }

            bool isNumeric = false;
            ulong intval = 0;
            // Ranges are checked only when the input parses as an unsigned 64-bit integer, so a
            // range alone does not reject non-numeric text such as "abc".
            if (restriction.Range != null && restriction.Range.Count > 0 && ulong.TryParse(input, out intval)) {
                isNumeric = true;
                foreach (string s in restriction.Range) {
                    Regex rex = new Regex(@"^(?<min>[0-9]{1,})\-(?<max>[0-9]{1,})$");
                    ulong min, max;
                    Match m = rex.Match(s);
                    if (!m.Success || !ulong.TryParse(m.Groups["min"].Value, out min) || !ulong.TryParse(m.Groups["max"].Value, out max)) {
                        continue;
                    }

                    // Both bounds are inclusive: with range "1-4094", input "4094" returns true
                    // here, while "4095" falls through and, with no value set or pattern, ends as
                    // false.
                    if (min <= intval && intval <= max) {
                        return true;
                    }
                }
            }

            if (restriction.ValueSet != null && restriction.ValueSet.Count > 0) {
                foreach (string s in restriction.ValueSet) {
                    if (s.Equals(input)) {
                        return true;
                    }
                }
            }

            if (!string.IsNullOrEmpty(restriction.Pattern)) {
                // Regex.Match finds a match anywhere in the input, so a pattern without ^ and $
                // anchors accepts any string containing a matching substring.
                Match m = Regex.Match(input, restriction.Pattern);
                if (m.Success) {
                    return true;
                }
            }

            // Reaching here means no alternative matched; the value is rejected only if at least
            // one of them was actually tested.
            if (isNumeric || (restriction.ValueSet != null && restriction.ValueSet.Count > 0) || !string.IsNullOrEmpty(restriction.Pattern)) {
                return false;
            }

			return true;
		}
	}
}
