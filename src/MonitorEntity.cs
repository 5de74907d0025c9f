/*
 * Holds one managed object's state as strings and moves it to and from XML. LoadFromXml copies
 * known attributes into private fields, keeps unknown ones in xtraProperty, then builds a child
 * object for each nested element through ClassFactory and lets that child read its own subtree.
 * WriteXml writes the same attributes back, then writes the children through childWriteXml. The
 * static metadata lists each property's access type, allowed named values and text patterns, and
 * Meta gathers the nine property entries. The getters only expose what loading stored, because no
 * shown code sets these fields in any other way.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class MonitorEntity: ManagedObject
    {
        /// <summary>
        /// Within this class only the attribute switch in LoadFromXml assigns these fields, so each
        /// stays null until an element carrying that attribute has been loaded.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        
        /// <summary>
        /// The four low bits, one per bit; MarkDirty copies them all into dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;

        public MonitorEntity()
        {
        }

        /// <summary>
        /// Links both directions, setting this object's parent and adding it to the parent's
        /// collection, so pMo must not be null.
        /// </summary>
        public MonitorEntity(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OperErr
        {
            get
            {
                return this.operErr;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }


        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that does not derive from
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        public static string[] AccessPrivilege =  {"admin"};


        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});


        /// <summary>
        /// The pattern accepts a date and time in year-month-day, 'T', hour:minute:second form,
        /// with an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// The pattern allows a comma-separated list of up to six of the listed error tokens.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled","failed","initializing","unknown"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// The pattern allows up to three of created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// childAction is read and written by this class but has no property entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonitorEntity", "monitorEntity", "monitor", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"MonitorDb", "MonitorSession"}, new string[] {"admin"}, new AciPropertyMeta[] {AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "monitorEntity", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only for WriteXmlOption.All, so any other option
            // gives the bare element plus whatever childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operErr", this.operErr);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }


            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived by removing everything up to and
                // including the last '/' that lies outside square brackets; the balancing group d
                // counts open brackets and must be empty at the matched slash, so dn
                // "sys/mon-[a/b]" gives rn "mon-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }


            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }


            childWriteXml(w, option);

            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop, because once the reader sits on an
            // attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rn":
                            // This uses whatever dn has at this moment, so the derivation only
                            // works when the dn attribute comes before rn; otherwise the empty
                            // value is kept as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept under a name with its
                            // first letter raised, such as "foo" becoming "Foo".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If any step in the switch throws, the attribute is stored through the
                    // indexer instead, so its value is kept rather than lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            
                
            }
                // A self-closing element has no children and no end tag to read, so the method
                // stops here.
                if (empty)
                    return;
                while (r.Read())
                {
                    // The first end tag this loop sees ends this element, so each child's
                    // LoadFromXml has to leave the reader on its own end tag, as this method does,
                    // or the parent would stop too early.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    else if (r.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // The child is added before it loads, so it is in the collection even if its
                    // loading throws partway through.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r,Acihandle);
                }
        }
        public string MakePDn()
        {

            // The result is always the fixed text "sys", whatever state the object holds.
            return string.Format("sys");

        }

    }

}
