/*
 * Holds the string attributes of one fabricRsResLdapEp object. LoadFromXml fills them from an XML
 * element, and WriteXml writes them back as an element. Static metadata describes each attribute
 * and the class. The parent-taking constructor links the object into a parent's tree before any
 * data arrives. LoadFromXml sets the handle, copies known attributes into fields and keeps unknown
 * ones in xtraProperty, then builds child objects from nested elements through ClassFactory.
 * Reading and writing both fill an empty rn from dn, so dn has to be set for that to take effect.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using System.Linq;


namespace Calranex.Aci
{
    public class FabricRsResLdapEp : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

		/// <summary>
		/// MarkDirty copies all four low bits of this mask into dirtyMask0, replacing whatever it
		/// held before.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Numbers each XML attribute name from 1 in alphabetical order, counting the base-class
        /// names dn, rn and status along with this class's own.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>
        {
            {"childAction", 1},
            {"dn", 2},
            {"forceResolve", 3},
            {"lcOwn", 4},
            {"modTs", 5},
            {"rType", 6},
            {"rn", 7},
            {"state", 8},
            {"stateQual", 9},
            {"status", 10},
            {"tCl", 11},
            {"tDn", 12},
            {"tType", 13},
        };

        public FabricRsResLdapEp()
        {
        }

        public FabricRsResLdapEp(ManagedObject pMo)
        {
            // Sets the back link before registering with the parent, so the parent receives an
            // object that already points to it; a null pMo makes the next call throw.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        { get { return this.childAction; } }

        public string ForceResolve
        { get { return this.forceResolve; } }

        public string LcOwn
        { get { return this.lcOwn; } }

        public string ModTs
        { get { return this.modTs; } }

        public string RType
        { get { return this.rType; } }

        public string State
        { get { return this.state; } }

        public string StateQual
        { get { return this.stateQual; } }

        public string TCl
        { get { return this.tCl; } }

        public string TDn
        { get { return this.tDn; } }

        public string TType
        { get { return this.tType; } }

        public void AddChild(ManagedObject mo)
        {
            // Only appends: the child's parent link is not set here, unlike the parent-taking
            // constructor, and a child passed twice is added twice.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResLdapEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty and a clean object nothing is written, not even children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for All; any other option still writes the element and
            // its children, but with no attributes. With All, the thirteen attributes go out in
            // alphabetical order.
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
                w.WriteAttributeString("rType", this.rType);
            // An empty rn with a dn present is replaced by dn minus everything up to its last
            // slash outside square brackets. The balancing group d counts open brackets, and the
            // conditional rejects a slash while one is open. For dn
            // uni/fabric/secRelnHolder/rsresLdapEp-[p/q] this writes rsresLdapEp-[p/q]. A dn with
            // no such slash is written unchanged.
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
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
                case "rType":
			        this.rType = r.Value;
			        break;
                case "rn":
			        // Derives rn from dn as WriteXml does, but only if dn came earlier in the
			        // attribute order; an empty rn that precedes dn stays empty.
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
                case "tDn":
			        this.tDn = r.Value;
			        break;
                case "tType":
			        this.tType = r.Value;
			        break;
                default: 
				    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  
				    break;
            }
            }
            catch
            {
                // Any exception while handling an attribute, such as Add meeting a key already
                // present, ends here. The indexer then stores the value, so the last value for a
                // name wins.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the following siblings.
            if (isEmpty) return;

            while (r.Read())
            {
                // The first end tag met at this level closes this element; text, whitespace and
                // comments are skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class. The child joins the list before it loads its
                // own attributes and nested elements from the same reader, and it gets the same
                // handle.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Fixed parent DN; string.Format with no arguments returns the text as given, since it
            // holds no braces.
            return string.Format("uni/fabric/secRelnHolder");
        }

        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two numeric slots, where the enumerated properties pass
        /// null and list their allowed words instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a four-digit year, month, day, T, hours, minutes and seconds, with
        /// an optional three-digit fraction and an optional +hh:mm offset; never stands beside it
        /// as an allowed word.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to two comma-ended words from created, modified and deleted, then an optional last
        /// one, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaLdapEp", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status and TDn are the only ReadWrite properties here; every other meta is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the element name fabricRsResLdapEp and rsresLdapEp to OutputOnly
        /// access and the admin privilege. It lists twelve property metas, one for every attribute
        /// WriteXml emits except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResLdapEp", "fabricRsResLdapEp", "rsresLdapEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }
        , new string[] { "admin" }, new AciPropertyMeta[] { FabricRsResLdapEp.DnMeta, FabricRsResLdapEp.ForceResolveMeta, FabricRsResLdapEp.LcOwnMeta, FabricRsResLdapEp.ModTsMeta, FabricRsResLdapEp.RTypeMeta, FabricRsResLdapEp.RnMeta, FabricRsResLdapEp.StateMeta, FabricRsResLdapEp.StateQualMeta, FabricRsResLdapEp.StatusMeta, FabricRsResLdapEp.TClMeta, FabricRsResLdapEp.TDnMeta, FabricRsResLdapEp.TTypeMeta });
    }
}
