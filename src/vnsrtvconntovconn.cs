/*
 * Models an output-only managed object named after a target DN, and moves it to and from XML.
 * LoadFromXml copies known attributes into private fields, stores unknown ones in xtraProperty,
 * and then builds nested children through ClassFactory. WriteXml sends the same fields back out as
 * attributes and passes the children to childWriteXml. When rn is missing, it is derived from dn
 * in both directions by keeping only the last path segment outside square brackets. The static
 * meta fields at the end describe each property and the naming template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    public class VnsRtVConnToVConn : ManagedObject
    {
        /// <summary>
        /// These hold raw attribute strings as LoadFromXml reads them; there are no setters, so
        /// only LoadFromXml and the tDn constructor assign them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// This is the naming value: MakeRn wraps it in brackets, and TDnMeta marks it as the
        /// Naming property.
        /// </summary>
        private string tDn;
        /// <summary>
        /// The low four bits are set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000000f;
        private static Dictionary<string, int> propertyMaskBits;

        public VnsRtVConnToVConn() : base()
        {
        }

        public VnsRtVConnToVConn(ManagedObject pMo) : base()
        {
            // The link goes both ways: this object records its parent, then the parent adds it to
            // its own collection.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsRtVConnToVConn(ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned after the parent has registered this object, so during
            // AddManagedObject tDn is still null.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // It assigns rather than ORs, so dirtyMask0 ends up equal to FLD_MASK0 whatever it
            // held before.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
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


        public string TCl
        {
            get
            {
                return tCl;
            }
        }


        public string TDn
        {
            get
            {
                return tDn;
            }
        }


        public void AddChild(ManagedObject mo)
        {
            // This only appends to child; mo gets no parent link, unlike the pMo constructors.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is the same string as the XML name given to Meta.
            WriteXml(w, "vnsRtVConnToVConn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, and its children are never
            // visited.
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Every attribute below is written only for All; any other option that passes the
            // check above gives a bare element followed by its children.
            w.WriteStartElement(localName);

            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);


            // When rn is null or empty and dn is set, rn is derived from dn. The balanced-group
            // pattern counts '[' and ']', so the greedy prefix can end only on a '/' outside
            // brackets, and that prefix is removed. Example: dn
            // uni/tn-a/rtvConnToVConn-[uni/tn-b/x] gives rtvConnToVConn-[uni/tn-b/x]. A dn with no
            // '/' outside brackets comes back unchanged.
            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("status", status);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);


            // Children are written with the same option before the closing tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement reports false.
            bool currentXmlNodeEmpty = r.IsEmptyElement;
            base.SetHandle(Acihandle);
            // Attributes are visited in document order, and each one overwrites the field it maps
            // to.
            while (r.MoveToNextAttribute())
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
        
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
        
                        case "rn":
                            // This is the same derivation as in WriteXml, but it uses dn as
                            // assigned so far, so an empty rn yields a derived value only if dn
                            // came earlier among the attributes.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
        
                        default:
                            // Unrecognized attributes are kept under the key returned by
                            // Utils.FirstCharUpper for their name.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, for instance when Add meets a key already
                    // present, the indexer stores the value under that key instead.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (currentXmlNodeEmpty)
                return;
            while(r.Read())
            {
                // This relies on each child's LoadFromXml stopping at its own end tag, as this one
                // does, so the EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase _ChildObject__;
                // The element name selects the class; the child is added to child before it loads,
                // and it receives the same handle.
                _ChildObject__ = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                child.Add(_ChildObject__);
                _ChildObject__.LoadFromXml(r, Acihandle);                
            }
        }

        public override string MakeRn()
        {
            // Example: tDn uni/tn-t1/vc gives rtvConnToVConn-[uni/tn-t1/vc], which matches the
            // rtvConnToVConn-{[TDn]} template in Meta; a null tDn gives rtvConnToVConn-[].
            return string.Format("rtvConnToVConn-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // This returns the literal text None whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// These are the same privilege names that are passed to Meta, but the two arrays are
        /// separate and must be kept in step by hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device", "nw-svc-policy"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-dayThour:minute:second with an optional three-digit
        /// fraction and an optional +hh:mm offset; it has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsVEpg"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[] {"0-4294967295"});
    
        /// <summary>
        /// The seven property metas are listed alphabetically; childAction has no meta, although
        /// LoadFromXml and WriteXml both handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtVConnToVConn", "vnsRtVConnToVConn", "rtvConnToVConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device", "nw-svc-policy"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
);
    }
}
