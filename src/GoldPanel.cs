/*
 * Plays the buy-coin sound on start, then after 2.4 seconds asks navigation to destroy its
 * template object; DestroyPanel is overridden to do nothing.
 */
using System.Collections;

public class GoldPanel : GenericPanel
{
    protected override void Start()
    {
        StartCoroutine(wait());
        base.Start();
    }

    private IEnumerator wait()
    {
        sound.PlaySound(SoundType.BuyCoin + "");
        yield return new UnityEngine.WaitForSeconds(2.4f);

        StartCoroutine(navigation.DestroyPanel(templateGO, 0f));
    }

    public override void DestroyPanel() { }
}
