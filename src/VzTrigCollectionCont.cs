/*
 * Holds one container node named by a collection-container DN and converts it to and from XML.
 * LoadFromXml copies the recognised attributes into fields and puts the rest into xtraProperty. It
 * then creates each child element through ClassFactory and loads it recursively. WriteXml writes
 * those attributes only for the All option, then passes the option to childWriteXml. The
 * parent-taking constructors register the new object with its parent, and the static metas at the
 * end record each attribute and the naming pattern that MakeRn follows.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci
{
    public class VzTrigCollectionCont : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// This is the naming value. Only the two-argument constructor and LoadFromXml set it, and
        /// MakeRn wraps it in brackets.
        /// </summary>
        private string collectionContDn;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// MarkDirty copies this value whole into dirtyMask0, replacing any bits that were set
        /// before.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndex;

        public VzTrigCollectionCont()
        {
        }

        public VzTrigCollectionCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The object is registered with the parent before collectionContDn is assigned.
        /// </summary>
        public VzTrigCollectionCont(ManagedObject pMo, string collectionContDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject( this );
            this.collectionContDn = collectionContDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get  { return childAction; }
        }

                public string CollectionContDn
        {
            get  { return collectionContDn; }
        }

                public string LcOwn
        {
            get  { return lcOwn; }
        }

                public string ModTs
        {
            get  { return modTs; }
        }

                public string Name
        {
            get  { return name; }
        }

        /// <summary>
        /// This only appends mo to the child list. The call gives the added object no parent
        /// reference.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzTrigCollectionCont", option);
        }

        /// <summary>
        /// Dirty with a clean object writes nothing. Any option other than All produces the bare
        /// element plus whatever childWriteXml writes. All adds all eight attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,
                          WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("collectionContDn", collectionContDn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);

            // An empty rn with a non-empty dn writes dn with everything up to its last slash
            // outside brackets removed. For example, "uni/x/trigCollectionDn-[uni/y]" gives
            // "trigCollectionDn-[uni/y]".
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // This must follow the attribute writes, because XmlWriter rejects attributes once
            // child content has begun.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must start on this object's start element. Attributes are read first, then
        /// child elements are loaded until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop, because IsEmptyElement reports false while
            // the reader is on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "collectionContDn":
                            this.collectionContDn = r.Value;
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

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rn":
                            // The fallback uses dn as already loaded. If the rn attribute comes
                            // before dn, it sees whatever dn held before.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;


                        default:
                            // Unrecognised attributes go to xtraProperty under a name with its
                            // first character capitalised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                     // The text is stored through the indexer, which is the fallback when Add in
                     // the default case throws.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag to consume.
            if(isEmptyElement)
                return;
            // The first EndElement reached is this element's own, provided each child's
            // LoadFromXml stops on its own end tag as this method does.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;

                if(r.NodeType != XmlNodeType.Element)
                    continue;

                var obj = ClassFactory.CreateObject(r.Name);

                AciBase asBase = obj;
                child.Add(asBase);
                asBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A collectionContDn of "uni/a" gives "trigCollectionDn-[uni/a]", and a null one gives
        /// "trigCollectionDn-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("trigCollectionDn-[{0}]", collectionContDn);
        }

        /// <summary>
        /// This always returns the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta CollectionContDnMeta = new  AciPropertyMeta("CollectionContDn", "collectionContDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DnMeta = new  AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta LcOwnMeta = new  AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta ModTsMeta = new  AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The Name pattern here allows at most 16 letters, digits or the characters - . : _.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new  AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RnMeta = new  AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta StatusMeta = new  AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Meta marks the class output-only with the admin privilege and lists no child class
        /// names. It gathers the seven property metas above under the
        /// "trigCollectionDn-{[CollectionContDn]}" naming pattern.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzTrigCollectionCont", "vzTrigCollectionCont", "trigCollectionDn-{[CollectionContDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly ,new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CollectionContDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta } );
    }
    }
