using System.Collections.Generic;

public sealed class Canvas
{
	float anchoCampo = 500, altoCampo = 300;							// Las dimensiones del campo de juego	
	public List<Series> Entities = new List<Series>();
   
	// Constructor
	public Canvas()
	{
	
	}


	// Dimensiones
	public float GetWidth() { return anchoCampo; }
	public void SetWidth(float value) { anchoCampo = value; }
	public float GetHeight() { return altoCampo; }
	public void SetHeight(float value) { altoCampo = value; }
  
}
