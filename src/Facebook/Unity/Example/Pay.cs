/*
 * Example menu that sends the entered product to the Facebook canvas payment dialog.
 */
namespace Facebook.Unity.Example {
  using UnityEngine;

  internal class Pay : MenuBase {
    private string payProduct = string.Empty;

    protected override void GetGui() {
      this.LabelAndTextField("Product: ", ref this.payProduct);
      if (this.Button("Call Pay")) {
        this.CallFBPay();
      }
      GUILayout.Space(10f);
    }

    private void CallFBPay() {
      // Requests a quantity of 1 for the "purchaseitem" action, and the outcome goes to
      // HandleResult.
      FB.Canvas.Pay(this.payProduct, "purchaseitem", 1, null, null, null, null,
          null, this.HandleResult);
    }
  }
}
