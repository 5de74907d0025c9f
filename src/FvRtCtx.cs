namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using Calranex.Aci;
    
    
    ///<summary>
    ///Represents the MO for class fvRtCtx.
    ///</summary>
    public class FvRtCtx : ManagedObject 
    {

        ///<summary>
        ///Default constructor. 
        ///</summary>
        public FvRtCtx()
        {
        }
        ///<summary>
        ///Creates instance of class fvRtCtx under given parent.
        ///</summary>
        public FvRtCtx(ManagedObject pMo)
        {
            // The parent link is set before this object is registered with pMo. pMo is
            // dereferenced, so it must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        ///<summary>
        ///Creates instance of class fvRtCtx under given parent.
        ///</summary>
        public FvRtCtx(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming property, so it decides the rn produced by MakeRn.
            this.tDn = tDn;
        }
        ///<summary>
        ///Marks all properties in this managed object as dirty.
        ///</summary>
        public override void MarkDirty()
        {
            // Every bit of FLD_MASK0 is set at once, so a later Dirty write treats this object as
            // changed.
            dirtyMask0 = FLD_MASK0;
        }
        ///<summary>
        ///The current state of child action.
        ///</summary>
        protected internal string ChildAction
        {
            get 
            {
                return childAction;
            }
        }
        ///<summary>
        ///Represents value of property LcOwn.
        ///<summary>
        public string LcOwn
        {
            get 
            {
                return lcOwn;
            }
        }
        ///<summary>
        ///Represents value of property ModTs.
        ///<summary>
        public string ModTs
        {
            get 
            {
                return modTs;
            }
        }
        ///<summary>
        ///Represents value of property TCl.
        ///<summary>
        public string TCl
        {
            get 
            {
                return tCl;
            }
        }
        ///<summary>
        ///Represents value of property TDn.
        ///<summary>
        public string TDn
        {
            get 
            {
                return tDn;
            }
        }
        ///<summary>
        ///Adds child to this object.
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            // The hard cast throws if mo is not an AciBase.
            child.Add((AciBase)mo);
        }
        ///<summary>
        ///Write xml rendition of this MO to supplied writer, using the element name of this class.
        ///</summary>
        ///<param name="w">Instance of XmlWriter for writing.</param>
        ///<param name="option">whether current or full hierarchy of the xml elements.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtCtx", option);
        }
        ///<summary>
        ///Write xml rendition of this MO to supplied writer. Implementation of the method writes name of current element from supplied localName.
        ///</summary>
        ///<param name="w">Instance of XmlWriter for writing.</param>
        ///<param name="localName">local name of the element.</param>
        ///<param name="option">whether current or full hierarchy of the xml elements.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element, so
            // none of its children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            { return; }

            w.WriteStartElement (localName);
            // Attributes are written only in All mode. In Dirty mode the element is opened with no
            // attributes and only carries the children passed on through childWriteXml.
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("modTs", modTs); }
            // When rn is empty, it is rebuilt from the last path segment of dn. The pattern strips
            // everything up to the last slash, so "a/b/c" gives "c".
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All)
            {    w.WriteAttributeString("tDn", tDn); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        ///<summary>
        ///Load current MO from Xml node.
        ///</summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // This fallback uses dn only if the dn attribute came earlier in the
                            // attribute order. Otherwise dn is still unset and an empty rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept under their name with
                            // the first letter upper-cased, rather than dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure while storing a known attribute sends that attribute to the
                    // extra properties, so loading goes on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;

            // Each child's LoadFromXml consumes its own subtree through its end tag. The first
            // EndElement seen here is therefore this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                AciBase child;
                child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // loading throws.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        ///<summary>
        ///Represents naming rules for MO of type FvRtCtx.
        ///</summary>
        public override string MakeRn()
        {
            // The rn wraps tDn in brackets, e.g. tDn "x/y" gives "rtctx-[x/y]". A null tDn formats
            // as empty, giving "rtctx-[]". This must stay in step with the pattern in Meta.
            return string.Format("rtctx-[{0}]", tDn);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
        ///<summary>
        ///Represents access privileges on MO of type FvRtCtx.
        ///</summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "tenant-connectivity-l3"};
        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, ((System.Nullable<uint>)(0)), ((System.Nullable<uint>)(256)), null, new string[] {
            }, new string[] {
                "0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "defaultValue", 
                "implicit", 
                "local", 
                "policy", 
                "replica", 
                "resolveOnBehalf"}, new string[] {
                "0-4294967295"});
        /// <summary>
        /// modTs must look like "2015-03-04T10:20:30.123+05:00". The milliseconds and the offset
        /// are optional.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue", 
                "never"}, new string[] {
                "0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, ((System.Nullable<uint>)(0)), ((System.Nullable<uint>)(256)), null, new string[] {
            }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// status holds up to three comma-joined states, e.g. "created,modified". An empty value
        /// also matches.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            }, new string[] {
                "0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "defaultValue", 
                "fvABDPol", 
                "fvBD", 
                "fvSvcBD", 
                "unspecified"}, new string[] {
                "0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, ((System.Nullable<uint>)(0)), ((System.Nullable<uint>)(256)), null, new string[] {
            }, new string[] {
                "0-4294967295"});
        /// <summary>
        /// The rn pattern "rtctx-{[TDn]}" has to agree with the format in MakeRn. The privilege
        /// list here repeats AccessPrivilege.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new AciMoMeta("FvRtCtx", "fvRtCtx", "rtctx-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            }, new string[] {
                "admin", 
                "tenant-connectivity-l3" }, new AciPropertyMeta[] {
                DnMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                RnMeta, 
                StatusMeta, 
                TClMeta, 
                TDnMeta});
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;
    }
}
