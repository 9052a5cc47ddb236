/*
 * Holds the state of one web request in volatile fields that another thread can fill while callers
 * poll isDone. An empty url finishes at once with an error and is never registered.
 */
namespace LorleTor
{
  public class RDXWWW
  {
    public volatile string Url = "";
    public volatile bool isDone = false;
    public volatile string error = "";
    public volatile string text = "";
    public volatile byte[] bytes;
    public volatile string PostData;

    public RDXWWW(string url, string postData = null)
    {
      if (string.IsNullOrEmpty(url))
      {
        this.error = "invalid url";
        this.isDone = true;
        return;
      }

      this.Url = url;
      this.error = "";
      this.text = "";
      this.PostData = postData;
      RDXWWWManager.Instance.RegistWWW(this);
    }
  }
}
