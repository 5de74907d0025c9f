/*
 * Holds the attribute strings of one fabricRsResLldpInstPol object. LoadFromXml copies an
 * element's attributes into fields and builds nested child objects through ClassFactory, and
 * WriteXml writes them back in alphabetical order. The parent-taking constructor hooks the object
 * into a parent before loading. dn drives a fallback for an empty rn in both directions. Static
 * AciPropertyMeta values describe each attribute, and an AciMoMeta describes the class as a whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using System.Linq;


namespace Calranex.Aci
{
    /// <summary>
    /// Fields have getters only; LoadFromXml is the one place in this class that assigns them.
    /// </summary>
    public class FabricRsResLldpInstPol : ManagedObject
    {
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
        private string tnLldpInstPolName;

		/// <summary>
		/// All four low bits; MarkDirty copies the full value into dirtyMask0, discarding whatever
		/// bits it held.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Numbers the seventeen XML attribute names from 1 in alphabetical order, with dn, rn and
        /// status coming from the base class.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>
        {
            {"childAction", 1},
            {"dn", 2},
            {"forceResolve", 3},
            {"lcOwn", 4},
            {"modTs", 5},
            {"monPolDn", 6},
            {"rType", 7},
            {"rn", 8},
            {"state", 9},
            {"stateQual", 10},
            {"status", 11},
            {"tCl", 12},
            {"tContextDn", 13},
            {"tDn", 14},
            {"tRn", 15},
            {"tType", 16},
            {"tnLldpInstPolName", 17},
        };

        public FabricRsResLldpInstPol()
        {
        }

        public FabricRsResLldpInstPol(ManagedObject pMo)
        {
            // The back link is set before the parent adds this object, so the parent never holds a
            // child without one; a null pMo makes the second call throw.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so afterward dirtyMask0 is exactly 0xF.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived classes and this assembly, and childAction has no meta in Meta's
        /// property list even though WriteXml emits it.
        /// </summary>
        protected internal string ChildAction
        { get { return this.childAction; } }

        public string ForceResolve
        { get { return this.forceResolve; } }

        public string LcOwn
        { get { return this.lcOwn; } }

        public string ModTs
        { get { return this.modTs; } }

        public string MonPolDn
        { get { return this.monPolDn; } }

        public string RType
        { get { return this.rType; } }

        public string State
        { get { return this.state; } }

        public string StateQual
        { get { return this.stateQual; } }

        public string TCl
        { get { return this.tCl; } }

        public string TContextDn
        { get { return this.tContextDn; } }

        public string TDn
        { get { return this.tDn; } }

        public string TRn
        { get { return this.tRn; } }

        public string TType
        { get { return this.tType; } }

        public string TnLldpInstPolName
        { get { return this.tnLldpInstPolName; } }

        public void AddChild(ManagedObject mo)
        {
            // Appends without setting the child's parent link and without checking for a child
            // already present.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name fabricRsResLldpInstPol to the overload that does the
            // writing.
            WriteXml(w, "fabricRsResLldpInstPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under Dirty produces no output at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is guarded by All. Under any other option the start and end tags and
            // the children are still written, with no attributes. Under All, all seventeen
            // attributes appear in alphabetical order, matching propertyIndex.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // When rn is empty and dn is not, rn is taken from dn after its last slash outside
            // square brackets. The d group counts open brackets, and the conditional fails a slash
            // met while one is open. dn uni/fabric/rsresLldpInstPol gives rsresLldpInstPol. For
            // x/y-[p/q], the slash inside the brackets is passed over, giving y-[p/q]. A dn
            // without such a slash is written whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", this.tContextDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", this.tRn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tnLldpInstPolName", this.tnLldpInstPolName);
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured first: after MoveToNextAttribute the reader is on an attribute, where
            // IsEmptyElement reports false even for a self-closing element.
            bool isEmpty = r.IsEmptyElement;
            // The handle, null by default, is also handed to each child loaded below.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
            try
            {
            switch (r.Name)
            {
                case "childAction":
			        this.childAction = r.Value;
			        break;
                case "dn":
			        this.dn = r.Value;
			        break;
                case "forceResolve":
			        this.forceResolve = r.Value;
			        break;
                case "lcOwn":
			        this.lcOwn = r.Value;
			        break;
                case "modTs":
			        this.modTs = r.Value;
			        break;
                case "monPolDn":
			        this.monPolDn = r.Value;
			        break;
                case "rType":
			        this.rType = r.Value;
			        break;
                case "rn":
			        // Same fallback as WriteXml, but it only works when the dn attribute was read
			        // before rn; otherwise an empty rn is kept empty.
			        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			        break;
                case "state":
			        this.state = r.Value;
			        break;
                case "stateQual":
			        this.stateQual = r.Value;
			        break;
                case "status":
			        this.status = r.Value;
			        break;
                case "tCl":
			        this.tCl = r.Value;
			        break;
                case "tContextDn":
			        this.tContextDn = r.Value;
			        break;
                case "tDn":
			        this.tDn = r.Value;
			        break;
                case "tRn":
			        this.tRn = r.Value;
			        break;
                case "tType":
			        this.tType = r.Value;
			        break;
                case "tnLldpInstPolName":
			        this.tnLldpInstPolName = r.Value;
			        break;
                default: 
				    // An unrecognized attribute is kept under its name with the first letter
				    // uppercased, for example fooBar becomes FooBar.
				    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  
				    break;
            }
            }
            catch
            {
                // Catches any failure from the switch, such as Add on a name stored earlier, and
                // assigns through the indexer, so a repeated name ends with its last value.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // Nothing follows a self-closing element, and reading further would pull in nodes that
            // belong to its siblings.
            if (isEmpty) return;

            while (r.Read())
            {
                // Reaching an end tag at this level means this element is finished; non-element
                // nodes such as text or whitespace are ignored.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create. The child is listed before it
                // loads, and its LoadFromXml continues from the reader's current position on that
                // element.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Constant parent DN; with no format arguments and no braces, string.Format returns
            // the text unchanged.
            return string.Format("uni/fabric");
        }

        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Dn, MonPolDn, Rn, TContextDn and TDn pass 0 and 256 in the two numeric slots; the
        /// enumerated properties pass null there and list allowed words instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern of a four-digit year, month, day, T, hours, minutes and seconds, with an
        /// optional three-digit fraction and optional +hh:mm offset; never is listed as an allowed
        /// word.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches up to two comma-ended words from created, modified and deleted followed by an
        /// optional last one, for example deleted or created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "lldpInstPol", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is ReadOnly here; Status and TnLldpInstPolName are the only ReadWrite properties of
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// TRn passes 0 and 512 where the other DN-like properties pass 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern of zero to sixty-four characters drawn from letters, digits, hyphen, dot, colon
        /// and underscore.
        /// </summary>
        public static readonly AciPropertyMeta TnLldpInstPolNameMeta = new AciPropertyMeta("TnLldpInstPolName", "tnLldpInstPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the element name fabricRsResLldpInstPol and rsresLldpInstPol to
        /// OutputOnly access and the admin privilege. It also names FaultCounts, FaultInst and
        /// HealthInst, and lists sixteen property metas, one per attribute WriteXml emits except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResLldpInstPol", "fabricRsResLldpInstPol", "rsresLldpInstPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }
        , new string[] { "admin" }, new AciPropertyMeta[] { FabricRsResLldpInstPol.DnMeta, FabricRsResLldpInstPol.ForceResolveMeta, FabricRsResLldpInstPol.LcOwnMeta, FabricRsResLldpInstPol.ModTsMeta, FabricRsResLldpInstPol.MonPolDnMeta, FabricRsResLldpInstPol.RTypeMeta, FabricRsResLldpInstPol.RnMeta, FabricRsResLldpInstPol.StateMeta, FabricRsResLldpInstPol.StateQualMeta, FabricRsResLldpInstPol.StatusMeta, FabricRsResLldpInstPol.TClMeta, FabricRsResLldpInstPol.TContextDnMeta, FabricRsResLldpInstPol.TDnMeta, FabricRsResLldpInstPol.TRnMeta, FabricRsResLldpInstPol.TTypeMeta, FabricRsResLldpInstPol.TnLldpInstPolNameMeta });

    }
}
