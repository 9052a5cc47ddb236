/*
 * Keeps a sorted set of distinct comparable values in a skip list with levels 0 to MAX_LEVEL. Add,
 * Remove and Contains use the same descent. It starts at the highest active level and works down
 * to 0, moving right while the next value compares less than the target. It then checks the
 * level-0 successor with Equals. Add and Remove record the last node visited on each level in the
 * reused update array, so a new node can be spliced in or the found node unlinked. Freed nodes go
 * to a static free list shared by every SkipSet of the same T, and Alloc takes from that list
 * before creating new nodes.
 */
using System.Text;

namespace LorleTor
{
  public class SkipSet<T> where T : System.IComparable
  {
    public static readonly double P = 0.5;
    public static readonly int MAX_LEVEL = 6;

    /// <summary>
    /// Sentinel node whose value is never compared. Its Forward[i] is the first node on level i.
    /// </summary>
    private readonly SkipNode header = SkipNode.Alloc(MAX_LEVEL, default(T));
    private static System.Random rnd = new System.Random();

    /// <summary>
    /// Highest level currently in use. It grows in Add and shrinks in Remove when the top lists
    /// become empty.
    /// </summary>
    private int level = 0;
    private int count;

    public int Count
    {
      get { return count; }
      private set { count = value; }
    }

    private readonly SkipNode[] update = new SkipNode[MAX_LEVEL + 1];

    public SkipSet()
    {
    }

    public static int RandomLevel()
    {
      // Draws a geometric level in which each extra level has probability P. Example: NextDouble
      // of 0.8 gives log(0.2)/log(0.5) ≈ 2.32, truncated to level 2. The result is capped at
      // MAX_LEVEL.
      int lvl = (int)(System.Math.Log(1.0 - rnd.NextDouble()) / System.Math.Log(1.0 - P));
      return System.Math.Min(lvl, MAX_LEVEL);
    }

    public bool Contains(T searchValue)
    {
      SkipNode x = header;
      for (int i = level; i >= 0; i--)
      {
        while (x.Forward[i] != null && x.Forward[i].Value.CompareTo(searchValue) < 0)
        {
          x = x.Forward[i];
        }
      }

      x = x.Forward[0];

      return (x != null && x.Value.Equals(searchValue));
    }

    public void Add(T value)
    {
      SkipNode x = header;
      for (int i = level; i >= 0; i--)
      {
        while (x.Forward[i] != null && x.Forward[i].Value.CompareTo(value) < 0)
        {
          x = x.Forward[i];
        }

        update[i] = x;
      }

      x = x.Forward[0];

      if (x == null || !x.Value.Equals(value))
      {
        int lvl = RandomLevel();
        // A node taller than the current level needs the header as its predecessor on the new
        // levels, which the earlier descent never visited.
        if (lvl > level)
        {
          for (int i = level + 1; i <= lvl; i++)
          {
            update[i] = header;
          }

          this.level = lvl;
        }

        x = SkipNode.Alloc(lvl, value);
        Count++;

        for (int i = 0; i <= lvl; i++)
        {
          x.Forward[i] = update[i].Forward[i];
          update[i].Forward[i] = x;
        }
      }
    }

    public void Remove(T value)
    {
      SkipNode x = header;
      for (int i = level; i >= 0; i--)
      {
        while (x.Forward[i] != null && x.Forward[i].Value.CompareTo(value) < 0)
        {
          x = x.Forward[i];
        }

        update[i] = x;
      }

      x = x.Forward[0];
      if (x != null && x.Value.Equals(value))
      {
        for (int i = 0; i <= level; i++)
        {
          // Once a predecessor no longer points at x, x is not linked on that level or on any
          // level above it.
          if (update[i].Forward[i] != x) break;

          update[i].Forward[i] = x.Forward[i];
        }

        Count--;
        SkipNode.Free(x);

        // Drops empty top levels so later searches do not start on lists that hold nothing.
        while (level > 0 && header.Forward[level] == null)
        {
          level--;
        }
      }
    }

    //获取最小值
    public bool Min(out T value)
    {
      if (Count == 0)
      {
        value = default(T);
        return false;
      }
      else
      {
        value = header.Forward[0].Value;
        return true;
      }
    }

    //获取最大值
    public T Max()
    {
      SkipNode x = header;
      T value = default(T);

      // On an empty set x stays the header, so default(T) is returned.
      for (int i = level; i >= 0; i--)
      {
        while (x.Forward[i] != null)
        {
          x = x.Forward[i];
        }

        value = x.Value;
      }

      return value;
    }

    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.Append("{");
      SkipNode x = header.Forward[0];
      while (x != null)
      {
        builder.Append(x.Value);
        x = x.Forward[0];

        if (x != null)
          builder.Append(",");
      }
      builder.Append("}");
      return builder.ToString();
    }

    private class SkipNode
    {
      private T nodeValue;

      public T Value
      {
        get { return nodeValue; }
        private set { nodeValue = value; }
      }

      private SkipNode[] forward;

      public SkipNode[] Forward
      {
        get { return forward; }
        private set { forward = value; }
      }

      public SkipNode(int level, T value)
      {
        // Forward is always sized MAX_LEVEL + 1 whatever level is passed, which lets a pooled node
        // be reused at any level.
        Forward = new SkipNode[MAX_LEVEL + 1];
        this.Value = value;
      }

      private SkipNode poolNext = null;
      private static SkipNode poolHead = new SkipNode(0, default(T));
      public static SkipNode Alloc(int level, T value)
      {
        SkipNode node;
        if (poolHead.poolNext != null)
        {
          node = poolHead.poolNext;
          poolHead.poolNext = node.poolNext;
          node.Value = value;
          node.poolNext = null;
        }
        else
        {
          node = new SkipNode(level, value);
        }

        return node;
      }

      public static void Free(SkipNode node)
      {
        // Pushes the node onto the front of the free list and clears its value. Alloc pops from
        // the same front.
        SkipNode next = poolHead.poolNext;
        poolHead.poolNext = node;
        node.poolNext = next;
        node.Value = default(T);
      }
    }
  }
}
