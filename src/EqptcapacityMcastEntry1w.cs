/*
 * Models one read-only capacity record that is read from and written back to XML attributes, plus
 * any nested child objects. LoadFromXml fills the private fields from the attributes, then builds
 * children through ClassFactory until the element closes. WriteXml reverses this: it emits one
 * attribute per field, then delegates to childWriteXml for the children. The static metadata
 * records each property's type, access mode, pattern and range for code that inspects the class.
 * The only instance method that changes state afterwards is MarkDirty, and the public properties
 * expose the loaded values without setters.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
	/// <summary>
	/// Every data property is get-only, so the values reach an instance only through LoadFromXml or
	/// through members of ManagedObject.
	/// </summary>
	public class EqptcapacityMcastEntry1w : ManagedObject
	{
		public EqptcapacityMcastEntry1w() {}
		/// <summary>
		/// The parent link is set first and the object is then registered in the parent's
		/// collection, so the parent already holds a fully linked child when AddManagedObject runs.
		/// </summary>
		public EqptcapacityMcastEntry1w(ManagedObject pMo) {
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}
		public override void MarkDirty() {
			// Overwrites the mask with 15, the four low bits set, instead of OR-ing bits in, so
			// any earlier mask content is replaced.
			dirtyMask0 = FLD_MASK0;
		}

		
		/// <summary>
		/// Exposed only within the assembly and to subclasses, and unlike the other properties it
		/// has no entry in the static property metadata.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		public ushort Cnt { get { return cnt; } }

		public uint LastCollOffset { get { return lastCollOffset; } }

		public string ModTs { get { return modTs; } }

		public byte NormalizedAvg { get { return normalizedAvg; } }

		public byte NormalizedLast { get { return normalizedLast; } }

		public byte NormalizedMax { get { return normalizedMax; } }

		public byte NormalizedMin { get { return normalizedMin; } }

		public ushort NormalizedSpct { get { return normalizedSpct; } }

		public string NormalizedThr { get { return normalizedThr; } }

		/// <summary>
		/// Signed, so the value and its XML text can be negative, for example "-3";
		/// XmlConvert.ToSByte accepts only -128 to 127.
		/// </summary>
		public sbyte NormalizedTr { get { return normalizedTr; } }

		public byte NormalizedTrBase { get { return normalizedTrBase; } }

		/// <summary>
		/// The only 64-bit field, so it parses with ToInt64 while the other counters use narrower
		/// unsigned types.
		/// </summary>
		public long NormalizedTtl { get { return normalizedTtl; } }

		public string RepIntvEnd { get { return repIntvEnd; } }

		public string RepIntvStart { get { return repIntvStart; } }

		
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private byte normalizedAvg;
		private byte normalizedLast;
		private byte normalizedMax;
		private byte normalizedMin;
		private ushort normalizedSpct;
		private string normalizedThr;
		private sbyte normalizedTr;
		private byte normalizedTrBase;
		private long normalizedTtl;
		private string repIntvEnd;
		private string repIntvStart;

		
		/// <summary>
		/// Used only by MarkDirty; the bits it sets are what IsDirty and WriteXml's Dirty option
		/// look at in the base class.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		
		///<summary>
        /// Add a child-managed object to our collection.
        ///<summary>
        
		public void AddChild(ManagedObject mo) {
			// The direct cast throws InvalidCastException for a ManagedObject that is not an
			// AciBase, and nothing is added in that case.
			child.Add((AciBase) mo);
		}

		///<summary>
        /// Serialize our object into XML.
        ///<summary>
        
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Supplies the element name used when no name is given, then shares the whole
			// serialization path with the overload below.
			WriteXml (w, "eqptcapacityMcastEntry1w", option);
		}

		///<summary>
        /// Serialize our object into XML with a custom name.
        ///<summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element, and its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement (localName);
			// Every attribute is gated on All, so for any other option, Dirty included, the
			// element is written without attributes of its own and only childWriteXml can add
			// content.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("childAction", ChildAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert writes numbers in culture-independent form, so "1234" is written the
				// same way on every locale and LoadFromXml's XmlConvert parsers can read it back.
				w.WriteAttributeString ("cnt", XmlConvert.ToString (Cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("lastCollOffset", XmlConvert.ToString (LastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("modTs", ModTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedAvg", XmlConvert.ToString (NormalizedAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedLast", XmlConvert.ToString (NormalizedLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedMax", XmlConvert.ToString (NormalizedMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedMin", XmlConvert.ToString (NormalizedMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedSpct", XmlConvert.ToString (NormalizedSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedThr", NormalizedThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedTr", XmlConvert.ToString (NormalizedTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedTrBase", XmlConvert.ToString (NormalizedTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("normalizedTtl", XmlConvert.ToString (NormalizedTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("repIntvEnd", RepIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("repIntvStart", RepIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is derived by removing everything up to the
				// last slash that lies outside square brackets; the balancing group d counts open
				// brackets and the conditional rejects a slash while any remain open. Example: dn
				// "a/b[c/d]" gives rn "b[c/d]", and "x/y/z" gives "z".
				w.WriteAttributeString ("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty (dn) ? Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("status", status);
			}
			// Children are written after all attributes and before the end tag, which XmlWriter
			// requires, because attributes cannot follow child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		///<summary>
        /// Deserialize our object from XML.
        ///<summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because once the reader moves onto an attribute
			// IsEmptyElement no longer reports on the element itself.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored on this object and is also passed to each child below, so the
			// whole loaded tree shares it.
			SetHandle(Acihandle);
			// Attributes are applied in document order, and a later duplicate name overwrites an
			// earlier value in the switch.
			while (r.MoveToNextAttribute()) {
				try {
					// Numeric attributes go through XmlConvert, which throws on malformed or
					// out-of-range text; for example cnt="70000" exceeds ushort and raises
					// OverflowException.
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "normalizedAvg":
						normalizedAvg = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedLast":
						normalizedLast = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMax":
						normalizedMax = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMin":
						normalizedMin = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedSpct":
						normalizedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "normalizedThr":
						normalizedThr = r.Value;
						break;
					case "normalizedTr":
						normalizedTr = XmlConvert.ToSByte(r.Value);
						break;
					case "normalizedTrBase":
						normalizedTrBase = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedTtl":
						normalizedTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// This uses whatever dn holds at this moment, so the fallback from dn only
						// works when the dn attribute comes before rn in the element; otherwise dn
						// is still its earlier value. The regex is the same one WriteXml uses.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Attribute names the class does not model are kept under the name with
						// its first character upper-cased, for example "foo" becomes "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					// Any exception from the case bodies lands here, whether a failed number
					// conversion or a failure in the default Add. The raw text is then stored
					// through the indexer, and the typed field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the next sibling's nodes.
			if (isEmpty) {
				return;
			}
			// The loop stops at the first end element it reaches, which is this element's own end
			// tag only if each child's LoadFromXml consumes its entire subtree. Text, comments and
			// whitespace between children are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child is added to the collection before it loads, so it is present even if
				// its own LoadFromXml throws partway through.
				AciBase mo = ClassFactory.CreateObject (r.Name);
				child.Add (mo);
				mo.LoadFromXml (r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the same fixed parent path whatever the instance holds; string.Format with no
		/// arguments gives back the format text unchanged because it contains no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys/eqptcapacity");
		}

		///<summary>
        /// Return an array of privileges required to access our object.
        ///<summary>
        
		public static string[] AccessPrivilege = new string[] {
		"admin",
		};

		///<summary>
        /// cnt's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta CntMeta =  new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// dn's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// lastCollOffset's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta =  new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// modTs's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedAvg's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedAvgMeta =  new AciPropertyMeta ("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedLast's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedLastMeta =  new AciPropertyMeta ("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedMax's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedMaxMeta =  new AciPropertyMeta ("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedMin's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedMinMeta =  new AciPropertyMeta ("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedSpct's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedSpctMeta =  new AciPropertyMeta ("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedThr's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedThrMeta =  new AciPropertyMeta ("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedTr's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedTrMeta =  new AciPropertyMeta ("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedTrBase's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedTrBaseMeta =  new AciPropertyMeta ("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// normalizedTtl's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta NormalizedTtlMeta =  new AciPropertyMeta ("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// repIntvEnd's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta RepIntvEndMeta =  new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// repIntvStart's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta RepIntvStartMeta =  new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// rn's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// status's property metadata.
        ///<summary>
		public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  }) ;

		///<summary>
        /// ACI meta-data
        ///<summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry1w", "eqptcapacityMcastEntry1w", "CDeqptcapacityMcastEntry1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
					"admin",
				}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
	}

}
