namespace LorleTor
{
  public class RDXWWW
  {
    public volatile string Url = "";
    public volatile bool isDone = false;
    public volatile string error = "";
    public volatile string text = "";
    public volatile byte[] bytes;

    public RDXWWW(string url)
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
      RDXWWWManager.Instance.RegistWWW(this);
    }
  }
}
