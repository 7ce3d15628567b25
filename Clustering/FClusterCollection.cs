/*
 * A typed list of FCluster objects whose Add and indexer cast to and from the non-generic base
 * list.
 */
using System;
using System.Collections.Generic;

namespace Clustering
{
    [Serializable()]
    public class FClusterCollection : System.Collections.CollectionBase
    {
        public virtual void Add(FCluster cluster)
        {
            ((System.Collections.IList)this).Add(cluster);
        }

        public virtual FCluster this[int Index]
        {
            get
            {
                return ((FCluster)((System.Collections.IList)this)[Index]);
            }
        }
    }
}
