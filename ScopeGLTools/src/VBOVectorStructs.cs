/*
 * Defines position and color vertex records, a container holding matching arrays of them, and an
 * event path that delivers arrays of these containers with a numeric ID. A caller invokes
 * SendtoMain, which wraps the data in event args and raises PrepResult_Event for whatever handlers
 * are attached.
 */
using System;

namespace ScopeGLTools {
public struct VP{
    public float x;
    public float y;
    public float z;
    
    public VP(float X, float Y, float Z = 0.0f){
        x = X;
        y = Y;
        z = Z;
    }
    
    public void newVP(float X, float Y, float Z = 0.0f){
        x = X;
        y = Y;
        z = Z;
    }
}

public struct VC{
    public float r; 
    public float g;
    public float b;
    
    public VC(float R, float G, float B){
        r = R;
        g = G;
        b = B;
    }
    
    public void newVC(float R, float G, float B){
        r = R;
        g = G;
        b = B;
    }

    public void newVC(OpenTK.Vector3 C){
        r = C.X;
        g = C.Y;
        b = C.Z;
    }
      
 }

 public class VBO{
          
     protected int iSize;
     protected VP[] Pos;
     protected VC[] Color;
      
     public int Size{ get{ return(iSize); } }
     public VP[] PosData{ get{ return(Pos); } set{Pos = value; } }
     public VC[] ColData{ get{ return(Color);} set{ Color = value; } }
     
     /// <summary>
     /// Both arrays get Size entries so index i pairs a position with a color; the property setters
     /// can replace either array without changing iSize.
     /// </summary>
     public VBO(int Size){
         iSize = Size;
         Pos = new VP[Size];
         Color = new VC[Size];
     }
 }
 
 public class PrepdataEventArgs: EventArgs{
    private VBO[] vertObj;
    private uint id;
    
    public PrepdataEventArgs(VBO[] vertObj, uint ID){
        this.vertObj = vertObj;
        id = ID;
    }
    
    public VBO[] VertexObject{ get{ return vertObj;} set{ vertObj = value; } }
    public uint IDnum {get{ return id; } set{ id = value; } }
}

public class PreData_Publisher{
    
    public event EventHandler<PrepdataEventArgs> PrepResult_Event;
    
    public void SendtoMain(VBO[] VertObj, uint ID){
        OnRaiseCustomEvent(new PrepdataEventArgs(VertObj,ID));
    }
    
    protected virtual void OnRaiseCustomEvent(PrepdataEventArgs e){
        // Copying the delegate to a local first means a handler unsubscribing between the null
        // check and the call cannot cause a null invocation.
        EventHandler<PrepdataEventArgs> raiseEvent = PrepResult_Event;
        
        if(raiseEvent != null){
            raiseEvent(this, e);
        }
    }
}
}
