/*
 * Models one object whose name is built from tnVzTabooName, reading its attributes and nested
 * child objects from XML and writing them back out. LoadFromXml copies known attributes into
 * fields, keeps unknown or unconvertible ones in xtraProperty, then builds each child element
 * through ClassFactory and loads it recursively. WriteXml chooses attributes by WriteXmlOption:
 * All writes every field, while Dirty writes only the groups whose bit is set in dirtyMask0. The
 * only public setter, TnVzTabooName, and MarkDirty are what set those bits. MakeRn and the static
 * metadata describe the same naming pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    public class FvRsProtBy : ManagedObject
    {
		/// <summary>
		/// Only LoadFromXml assigns these fields, except tnVzTabooName, which also has a validated
		/// setter; the rest are exposed through getters only.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnVzTabooName;
		private string triggerSt;
		private ushort uid;
        /// <summary>
        /// In WriteXml the bits gate attribute groups: 1 is dn, 2 is rn, 4 is status, 8 is the
        /// extra properties, and this bit 16 is tnVzTabooName.
        /// </summary>
        private const uint FLD_MASK0_TNVZTABOONAME = 16u;
		/// <summary>
		/// 31 is 1|2|4|8|16, every bit WriteXml tests, so after MarkDirty a Dirty write emits all
		/// five groups.
		/// </summary>
		private const uint FLD_MASK0 = 31u;
        private static Dictionary<string, int> propertyIndex;

		public FvRsProtBy()
		{
		}

        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object to its
        /// own children.
        /// </summary>
        public FvRsProtBy(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Plain assignment is enough here because FLD_MASK0 already contains every bit the
            // class uses.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string ForceResolve
		{
			get
			{
				return forceResolve;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}

		public string RType
		{
			get
			{
				return rType;
			}
		}

		public string State
		{
			get
			{
				return state;
			}
		}

		public string StateQual
		{
			get
			{
				return stateQual;
			}
		}

		public string TCl
		{
			get
			{
				return tCl;
			}
		}

		public string TContextDn
		{
			get
			{
				return tContextDn;
			}
		}

		public string TDn
		{
			get
			{
				return tDn;
			}
		}

		public string TRn
		{
			get
			{
				return tRn;
			}
		}

		public string TType
		{
			get
			{
				return tType;
			}
		}

        /// <summary>
        /// Allows 1 to 64 letters, digits, hyphens, dots, colons or underscores; "taboo-1" passes,
        /// "taboo 1" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string TnVzTabooName
        {
			get
			{
				return tnVzTabooName;
			}
			set
			{
                // ValidateProperty throws a ValidationException on a rejected value, so neither
                // the dirty bit nor the field changes in that case.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVzTabooName" });
				dirtyMask0 |= FLD_MASK0_TNVZTABOONAME;
				tnVzTabooName = value;
			}
		}

		public string TriggerSt
		{
			get
			{
				return triggerSt;
			}
		}

		public ushort Uid
		{
			get
			{
				return uid;
			}
		}

		/// <summary>
		/// Appends to the same child list that LoadFromXml fills; no parent link is set here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvRsProtBy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing dirty writes no element at all, so its children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			} 
			// dn is written in every mode except Dirty, and in Dirty mode only when bit 1 is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
			{
                w.WriteAttributeString("dn", dn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", monPolDn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			} 
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
			{
                // When rn is empty, it is taken from dn by removing everything up to the last
                // slash that sits outside square brackets; the balancing group counts bracket
                // depth. For "uni/tn-a/rsx-[p/q]" the slash inside the brackets is at depth 1 and
                // is rejected, so the result is "rsx-[p/q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			} 
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
			{
				w.WriteAttributeString("status", status);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tContextDn", tContextDn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tRn", tRn);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			} 
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZTABOONAME) != 0u)
			{
				w.WriteAttributeString("tnVzTabooName", tnVzTabooName);
			} 
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("triggerSt", triggerSt);
			} 
			// If a uid failed to convert during loading, its raw text sits in xtraProperty under
			// "Uid" and is written by the extra-property loop below, so the attribute appears only
			// once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			} 
			// Keys were stored with an upper-cased first letter, and FirstCharLower restores the
			// original attribute name.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
			{
				foreach (string t in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(t), xtraProperty[t]);
				}
			}
			// Children are written after every attribute, because XmlWriter accepts no attributes
			// once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// This is read before moving through the attributes, because once the reader sits on
			// an attribute node IsEmptyElement no longer describes the element.
			var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
			{
                // Each attribute gets its own try, so one bad value is diverted to xtraProperty
                // and the remaining attributes are still read.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "forceResolve":
                            forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "monPolDn":
                            monPolDn = r.Value;
                            break;

                        case "rType":
                            rType = r.Value;
                            break;

                        case "rn":
                            // The dn fallback only sees a dn that was read earlier in this loop.
                            // If rn comes before dn in the element, a fresh object has no dn yet
                            // and rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            state = r.Value;
                            break;

                        case "stateQual":
                            stateQual = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "tCl":
                            tCl = r.Value;
                            break;

                        case "tContextDn":
                            tContextDn = r.Value;
                            break;

                        case "tDn":
                            tDn = r.Value;
                            break;

                        case "tRn":
                            tRn = r.Value;
                            break;

                        case "tType":
                            tType = r.Value;
                            break;

                        case "tnVzTabooName":
                            tnVzTabooName = r.Value;
                            break;

                        case "triggerSt":
                            triggerSt = r.Value;
                            break;

                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                    // If the key already exists, for example from an earlier load into the same
                    // object, Add throws and the catch below overwrites the value through the
                    // indexer.
                    default:
                        // Attributes this class does not know are kept with an upper-cased first
                        // letter. WriteXml lowers that letter again, so they round-trip.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		                break;
                    }
                }
                catch
                {
                    // A value that fails to convert lands here with its raw text. For example, a
                    // uid outside 0..65535 or one that is not a number is kept as an extra
                    // property. The uid field keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			// A self-closing element has no children and no end tag, so reading on from here would
			// consume the following sibling nodes.
			if (isEmptyElement){
				return;
			}
			// The first EndElement seen here is treated as this element's own end, so each child's
			// LoadFromXml has to leave the reader at the end of that child.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element){
                 	continue;
				}

				// The element name selects the class to create; the child joins the list before
				// its own attributes and descendants are loaded.
				AciBase mo = (dynamic)ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// With tnVzTabooName "t1" this gives "rsprotBy-t1"; a null name formats as empty,
			// giving "rsprotBy-".
			return string.Format("rsprotBy-{0}", tnVzTabooName);
		}

		public string MakePDn()
		{
			// Always returns the literal text "None".
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same three privileges that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin","tenant-epg","tenant-network-profile" };
		/// <summary>
		/// Each property entry pairs a C# name with its XML attribute name and type and records an
		/// access type: Status is ReadWrite, TnVzTabooName is Naming, and the others are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Accepts up to three comma-separated words from created, modified and deleted, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzTaboo" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Uses the same character set and 1 to 64 length as the setter's RegularExpression
		/// attribute, but without the anchors.
		/// </summary>
		public static readonly AciPropertyMeta TnVzTabooNameMeta = new AciPropertyMeta("TnVzTabooName", "tnVzTabooName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not_triggerable", "triggerable" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The naming pattern "rsprotBy-{tnVzTabooName}" matches what MakeRn builds, and the last
		/// array holds the metadata for all eighteen properties above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsProtBy", "fvRsProtBy", "rsprotBy-{tnVzTabooName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "FvTabooCtxDefCont", "HealthInst" }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVzTabooNameMeta, TriggerStMeta, UidMeta });

    }
}
