// -------------------------------------------------------------------
//
// Class			XMLGraph
//
// Class thats kept under the information need to create the tree of
// serialization.
// Contains a Hashtable with the Index as a key and the object as an
// object, and  one with the object as a key and the index as a value.
// Both are created to gain perfomances when browsing through the
// tree.
//
// -------------------------------------------------------------------

using System.Collections;
 

namespace ZALNETOR.DesignPack
{
    internal class XMLGraph
    {
        // -------------------------------------------------------------------
        //
        // Properties part
        //
        // -------------------------------------------------------------------
        private System.Collections.Hashtable    m_hashCode      = new System.Collections.Hashtable();
		private System.Collections.Hashtable	m_hashObj		= new System.Collections.Hashtable();
    

        internal int this[object obj]
        {
            get 
			{   
				object  index = this.m_hashObj[obj];
			  
				// Hashtable gives null for a missing key, so -1 means the object was never added.
				if  (index == null ) return  -1;
        
				return (int) index; 
			}

            // Changes only the object-to-index map.
            set { this.m_hashObj[obj] = value; }
        }

		internal object this[int index]
        {
            get{return this.m_hashCode[index];  }
			set{ this.m_hashCode[index] = value;}
        }
        

        // -------------------------------------------------------------------
        //
        // Function part
        //
        // -------------------------------------------------------------------
		internal void Add(object obj)
        {
			// Duplicates are ignored and keep their first index; a null obj throws, as Hashtable
			// rejects null keys.
			if (this.m_hashObj[obj] == null)
				{
					// Next index is the count: after 0, 1, 2 comes 3. Add throws if Add(obj,
					// index) already used that key.
					this.m_hashCode.Add(m_hashCode.Count, obj);
					this.m_hashObj.Add(obj,m_hashObj.Count);
				}
        }
 
		internal void Add(object obj , int index)
        {
			if (this.m_hashObj[obj] == null)
				{
					this.m_hashCode.Add(index, obj);
					this.m_hashObj.Add(obj,index);
				}
        }
    }
}
