/*
 * Models one auxiliary scope as a managed object whose own fields are assigned only in
 * LoadFromXml, since each property has a getter and no setter. LoadFromXml walks the element's
 * attributes into fields and parks unknown or unparsable ones in xtraProperty. It then creates
 * each nested element through ClassFactory and recurses into it. WriteXml emits the same
 * attributes and passes children on to childWriteXml. MakeRn and MakePDn supply the naming pieces,
 * scope-{id} under sys/actrl/aux, and the static metadata describes each attribute and the
 * required privileges.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Class Auxiliary Scope
    /// </summary>
    public class ActrlAuxScope : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Kept as the raw attribute text, a comma-separated digit list such as "101,102" by the
        /// pattern in EndNodeIdArrMeta; nothing in this class splits or checks it.
        /// </summary>
        private string endNodeIdArr;
        private string id;
        private string modTs;
        private string name;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 in LoadFromXml and left at 0 until a parsable
        /// pinstNodeId attribute arrives; unparsable text leaves it unchanged.
        /// </summary>
        private uint pinstNodeId;
        private string startNodeIdArr;

        /// <summary>
        /// Four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public ActrlAuxScope(){}

        /// <summary>
        /// The parent link is set before the parent adds this object, and pMo must not be null,
        /// because AddManagedObject is called on it directly.
        /// </summary>
        public ActrlAuxScope(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any other bits previously set in dirtyMask0 are cleared
        /// while the four low bits are set.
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
	///            The multiple end node IDs.
	///          
	/// </summary>
	/// <value>
	/// String property
	/// </value>
        public string EndNodeIdArr
        {
            get { return endNodeIdArr; }
        }

        
	/// <summary>
	///               Scope ID
	///           
	/// </summary>
	/// <value>
	/// String property
	/// </value>
        public string Id
        {
            get { return id; }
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
	///               internal tenant specific node id
	///           
	/// </summary>
	/// <value>
	/// uint property
	/// </value>
        public uint PinstNodeId
        {
            get { return pinstNodeId; }
        }

        
	/// <summary>
	///            The multiple start node IDs.
	///          
	/// </summary>
	/// <value>
	/// String property
	/// </value>
        public string StartNodeIdArr
        {
            get { return startNodeIdArr; }
        }


        /// <summary>
        /// Appends straight to the child list, unlike the parent-taking constructor; the added
        /// object's parent link is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            // Fixes the element name to actrlAuxScope, the same element name given in Meta.
            WriteXml(w, "actrlAuxScope", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object writes nothing, children included, while a dirty one
            // writes only the bare element and its children, because every attribute below is
            // gated on All.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // A null field still yields the attribute, written with an empty value.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("endNodeIdArr", endNodeIdArr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the invariant decimal form, so an object never loaded writes
                // pinstNodeId="0".
                w.WriteAttributeString("pinstNodeId", XmlConvert.ToString(pinstNodeId));
            }
            // Only a slash outside square brackets counts as a separator: dn
            // "topology/pod-1/node-[a/b]" gives "node-[a/b]", and a dn with no such slash is
            // written whole.
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is taken as the last segment of dn. For
                // example, dn "sys/actrl/aux/scope-5" gives "scope-5".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("startNodeIdArr", startNodeIdArr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children come after all attributes, since XmlWriter throws on an attribute once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null )
        {
            // Read before the attribute walk, because once the reader sits on an attribute
            // IsEmptyElement reports false; a self-closing element would then send the child loop
            // into the nodes that follow it.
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
                        
                        case "endNodeIdArr":
                            this.endNodeIdArr = r.Value;
                            break;
                        
                        case "id":
                            this.id = r.Value;
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        
                        case "pinstNodeId":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296"; the catch then keeps the raw text in xtraProperty.
                            this.pinstNodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "rn":
                            // Falls back to dn only if the dn attribute came earlier: with rn=""
                            // before dn, rn stays "".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "startNodeIdArr":
                            this.startNodeIdArr = r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Unknown attributes go into xtraProperty, with the first letter of
                            // the key upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, such as a failed number parse or a failed Add,
                    // lands here; the raw value is stored by indexer under the capitalized name
                    // and the typed field keeps its old value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // Relies on each child's LoadFromXml reading through the child's own end tag, as
                // this method does, so the next end tag met here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;


                // The object is appended first and then loaded through the list's last entry, with
                // the reader still on the child's start tag; the dynamic casts move the AciBase
                // conversion check to run time.
                child.Add((AciBase)((dynamic)ClassFactory.CreateObject(r.Name)));
                ((AciBase)((dynamic)child[child.Count - 1])).LoadFromXml(r, Acihandle);
            }
        }

        
        /// <summary>
        /// Builds the rn from id: id "5" gives "scope-5", and a null id gives "scope-", so id must
        /// be loaded first; the format has to match the "scope-{id}" pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("scope-{0}", id);
        }

        /// <summary>
        /// Always sys/actrl/aux, which is ActrlAuxSt's parent path sys/actrl followed by its rn
        /// aux.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/actrl/aux");
        }

        
        /// <summary>
        /// Lists the same two privileges passed into Meta; the two lists are separate arrays and
        /// must be changed together.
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
        public static readonly AciPropertyMeta EndNodeIdArrMeta = new AciPropertyMeta("EndNodeIdArr", "endNodeIdArr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string [] {@"1-16777215"});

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
        public static readonly AciPropertyMeta PinstNodeIdMeta = new AciPropertyMeta("PinstNodeId", "pinstNodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string [] { "1-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta StartNodeIdArrMeta = new AciPropertyMeta("StartNodeIdArr", "startNodeIdArr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Property meta
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },
                 new string [] { "0-4294967295"});

        /// <summary>
        /// Gathers class name, element name, rn pattern, version, access type, a class-name list
        /// that is empty here while ActrlAuxSt's Meta names this class, the privileges and every
        /// property meta. Among those, IdMeta is the naming property with range 1-16777215,
        /// NameMeta allows up to 16 letters, digits, '-', '.', ':' or '_', and StatusMeta allows up
        /// to three of created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlAuxScope", "actrlAuxScope", "scope-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
              }, new string[] {
              "admin",
              "tenant-security",
              }, new AciPropertyMeta[] {
              DnMeta,
              EndNodeIdArrMeta,
              IdMeta,
              ModTsMeta,
              NameMeta,
              PinstNodeIdMeta,
              RnMeta,
              StartNodeIdArrMeta,
              StatusMeta,
              });
    }
}
