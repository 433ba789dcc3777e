//Stub class that helps Designer find resources for display of proper component thumbnail
class LPResFinder {
  public LPResFinder() {/*Stub constructor*/}
}
