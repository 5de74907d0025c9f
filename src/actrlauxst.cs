/*
 * Holds the auxiliary state object, rn aux under parent path sys/actrl, with only a name, a
 * timestamp and a child-action text as its own fields, all assigned solely in LoadFromXml. Parsing
 * copies known attributes into fields and every other attribute into xtraProperty. It then builds
 * each nested element, such as actrlAuxScope, through ClassFactory and loads it as a child.
 * WriteXml writes the attributes back only for WriteXmlOption.All and hands children to
 * childWriteXml.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// State of the Auxiliary
    /// </summary>
    public class ActrlAuxSt : ManagedObject
    {
        private string childAction;

        private string modTs;
        private string name;

        /// <summary>
        /// Same four-bit value that MarkDirty assigns to dirtyMask0 wholesale.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        

        public ActrlAuxSt(){}

        /// <summary>
        /// Sets the parent link, then registers with pMo, which must not be null.
        /// </summary>
        public ActrlAuxSt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0, clearing any bits outside the low four.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

	/// <summary>
	///               (Internal Access)
	///           
	/// </summary>
	/// <value>
	/// String property
	/// </value>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        
	/// <summary>
	///               A timestamp of the last modification made to the NameAlias.
	///           
	/// </summary>
	/// <value>
	/// String property
	/// </value>
        public string ModTs
        {
            get { return modTs; }
        }

        
	/// <summary>
	///               The user alias can be used by the managed object author to provide additional identification. or a description beyond the object name, for instance, for use in user interfaces.
	///           
	/// </summary>
	/// <value>
	/// String property
	/// </value>
        public string Name
        {
            get { return name; }
        }


        /// <summary>
        /// Adds to the child list without setting the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            WriteXml(w, "actrlAuxSt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty is skipped entirely; a dirty one is written as a bare
            // element plus children, since each attribute needs All.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            // dn "sys/actrl/aux" gives "aux", which equals MakeRn; if dn is empty too, the rn
            // field is written as it is.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow the attributes because XmlWriter cannot add attributes after element
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        {
            // Taken first, since IsEmptyElement reads false once the reader moves onto an
            // attribute.
            var isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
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
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        
                        case "rn":
                            // Uses dn only when the dn attribute was read before rn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Names with no case go to xtraProperty under the key from
                            // Utils.FirstCharUpper; an Add that throws is finished by the catch.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer stores the raw value whatever failed above, so the attribute is
                    // not lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here with no end tag to read.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // Each child's LoadFromXml, as here, reads to its own end tag, so this end tag
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;


                // Creates the child from the element name, appends it, then loads it from the last
                // list entry with the same handle.
                child.Add((AciBase)((dynamic)ClassFactory.CreateObject(r.Name)));
                ((AciBase)((dynamic)child[child.Count - 1])).LoadFromXml(r, Acihandle);
            }
        }

        
        /// <summary>
        /// Fixed rn aux, matching the rn pattern in Meta and the last segment of ActrlAuxScope's
        /// parent path sys/actrl/aux.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("aux");
        }

        /// <summary>
        /// Always sys/actrl: ActrlEntity's parent path sys plus its rn actrl.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/actrl");
        }

        
        /// <summary>
        /// Same privileges as passed to Meta; keep both arrays in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "tenant-security",
        };

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Metadata with rn pattern aux and a class-name list of five classes, ActrlAuxScope among
        /// them, plus the same privileges and five property metas. None of these metas has
        /// AccessType.Naming, so the rn never varies.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlAuxSt", "actrlAuxSt", "aux", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
              "ActrlAuxFlt",
              "ActrlAuxRule",
              "ActrlAuxScope",
              "ActrlMgmtAuxFlt",
              "ActrlMgmtAuxRule",
              }, new string[] {
              "admin",
              "tenant-security",
              }, new AciPropertyMeta[] {
              DnMeta,
              ModTsMeta,
              NameMeta,
              RnMeta,
              StatusMeta,
              });
    }
}
