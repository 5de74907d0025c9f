/*
 * Models a read-only relation object with the fixed relative name rsbrConf, holding a target dn,
 * target class, target type and resolution state, read from and written to XML. Static
 * AciPropertyMeta fields describe each attribute's XML name, access type, bounds, pattern and
 * allowed values, and Meta lists all fourteen of them along with two privileges. LoadFromXml maps
 * each known attribute into a private field, stores unknown ones in xtraProperty and loads nested
 * elements as children created by ClassFactory. WriteXml emits childAction followed by the
 * meta-listed attributes in the order Meta lists them, and then the children. Fields exposed here
 * have getters only, so their values come from loaded XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class L2RsBrConf : ManagedObject
    {
        /// <summary>
        /// Mirrors the privilege list in Meta, and the two arrays are kept separately.
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
            "access-connectivity-l2",
            "admin",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// ForceResolve accepts the word pairs true/false and yes/no as well as defaultValue, with
        /// no case folding listed.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve",
            "forceResolve",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"defaultValue", @"false", @"no", @"true", @"yes"
            },
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"
            },
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                 @"defaultValue", @"never"
            },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// ParentSKey and TSKey share the 0 and 256 bounds used for the dn-like strings and carry
        /// no pattern.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta(
            "ParentSKey",
            "parentSKey",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// RType is one of four listed words, including defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType",
            "rType",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"defaultValue", @"local", @"mo", @"service"
            },
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// State and StateQual below are both enumerations. State has five values and StateQual has
        /// four, and each includes defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State",
            "state",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed"
            },
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual",
            "stateQual",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"default-target", @"defaultValue", @"mismatch-target", @"none"
            },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Status is ReadWrite. Its pattern takes up to three of created, modified and deleted
        /// joined by commas, such as created,deleted. It also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,    // MinValue
            null ,  // MaxValue
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// TCl may name only one of the listed interface classes, or unspecified or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"cnwAggrIf", @"cnwPhysIf", @"defaultValue", @"l1EthIf", @"l1PhysIf", @"pcAggrIf", @"unspecified"
            },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// TDn is the only ReadWrite property besides Status, though the TDn property below exposes
        /// only a getter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta(
            "TSKey",
            "tSKey",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,    // MinValue
            256 ,  // MaxValue
			null,
            new string[] {},
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// TType is limited to all, mo, name or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType",
            "tType",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,    // MinValue
            null ,  // MaxValue
			null,
            new string[] {
                 @"all", @"defaultValue", @"mo", @"name"
            },
            new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// The naming value has no placeholder, so every instance shares the same relative name.
        /// The property list follows the order in which WriteXml emits attributes, and childAction
        /// is read and written but has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2RsBrConf",  //Mo class name
            "l2RsBrConf",
            "rsbrConf",  //naming prop val
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
            },
            new string[] {
                "access-connectivity-l2",
                "admin"
            },
            new AciPropertyMeta[] {
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                ParentSKeyMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TSKeyMeta,
                TTypeMeta,
            }
        );

        /// <summary>
        /// dn, rn and status are used below but not declared in this class, so they come from
        /// ManagedObject or one of its ancestors.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;

        /// <summary>
        /// Has the four low bits set. MarkDirty assigns it outright, replacing whatever dirtyMask0
        /// held.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        private static Dictionary<string, int> attributeSwitchMap;

		public L2RsBrConf()
		{

		}

		/// <summary>
		/// The parent is set first and the parent then adds this object, so both directions are
		/// linked by the end of the constructor.
		/// </summary>
		public L2RsBrConf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string ForceResolve 
        { 
            get { return forceResolve; }
        }

        public string LcOwn 
        { 
            get { return lcOwn; }
        }

        public string ModTs 
        { 
            get { return modTs; }
        }

        public string ParentSKey 
        { 
            get { return parentSKey; }
        }

        public string RType 
        { 
            get { return rType; }
        }

        public string State 
        { 
            get { return state; }
        }

        public string StateQual 
        { 
            get { return stateQual; }
        }

        public string TCl 
        { 
            get { return tCl; }
        }

        public string TDn 
        { 
            get { return tDn; }
        }

        public string TSKey 
        { 
            get { return tSKey; }
        }

        public string TType 
        { 
            get { return tType; }
        }

        /// <summary>
        /// Adds to child with a cast that throws InvalidCastException for a non-AciBase argument.
        /// The added object's parent link is left as it was.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "l2RsBrConf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean object is skipped completely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute below is gated on All mode, so other modes emit only the element and
            // its children.
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("parentSKey", parentSKey);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rType", rType);
            // An empty rn is replaced by the part of dn after the last slash outside square
            // brackets. For example, uni/x/rsbrConf gives rsbrConf, and p/q[r/s] gives q[r/s].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("tSKey", tSKey);
            if (option == WriteXmlOption.All)
                        w.WriteAttributeString("tType", tType);
            // Children are written only after every attribute, because XmlWriter rejects attribute
            // writes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// Stored before touching the attributes, since IsEmptyElement no longer reflects the
			// element once the reader moves onto an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
            // MoveToNextAttribute returns false after the last attribute, and the reader stays on
            // that attribute until the Read loop below advances it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (string)r.Value;
                            break;

                        case "dn":
                            this.dn = (string)r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = (string)r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = (string)r.Value;
                            break;

                        case "modTs":
                            this.modTs = (string)r.Value;
                            break;

                        case "parentSKey":
                            this.parentSKey = (string)r.Value;
                            break;

                        case "rType":
                            this.rType = (string)r.Value;
                            break;

                        case "rn":
                            // The fallback reads dn as loaded so far, so it only applies when the
                            // dn attribute came before the empty rn attribute.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)r.Value;
                            break;

                        case "state":
                            this.state = (string)r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = (string)r.Value;
                            break;

                        case "status":
                            this.status = (string)r.Value;
                            break;

                        case "tCl":
                            this.tCl = (string)r.Value;
                            break;

                        case "tDn":
                            this.tDn = (string)r.Value;
                            break;

                        case "tSKey":
                            this.tSKey = (string)r.Value;
                            break;

                        case "tType":
                            this.tType = (string)r.Value;
                            break;

                        default:
                            // Any attribute without a case, including one from a newer schema,
                            // lands in xtraProperty with its first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch is swallowed, and the value is kept by
                    // assigning through the indexer under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so the method returns before the
            // Read loop could run into the parent's nodes.
            if (isEmpty) return;

            // Reads forward, skipping non-element nodes. The first end tag reached is this
            // element's own, because each child consumes its whole subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, and it is given the same handle,
                // so nested objects share it.
                AciBase akChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(akChild);
                akChild.LoadFromXml(r, Acihandle);
            }
        }
		public string MakePDn()
        {
			// Returns the constant text None rather than a parent dn.
			return string.Format("None");
        }
    }
}
