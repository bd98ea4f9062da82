using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

public sealed class MapRenderer : IDisposable
{
	// Colores
	Pen penNegro;																					// Bordes y líneas
	Pen penAzul;																					// Relleno del suelo
	Pen penColorVerde;																				// Círculo central
	Pen penNegroFrases;																				// Borde de las frases

	Pen penColorRojo;																				// Equipo rojo
	Pen penBrilloRojo;																				// Equipo rojo con brillo
	Pen penMovimientoRojo;																			// Equipo rojo en movimiento
	Pen penColorAzul;																				// Equipo azul
	Pen penBrilloAzul;																				// Equipo azul con brillo
	Pen penMovimientoAzul;																			// Equipo azul en movimiento

	Pen penColorFrases;
	

	// Otros brushes y pens
	Color colorBorde = Color.Black;																	// Color del borde de la pantalla
	Color colorSuelo = Color.FromArgb(170, 200, 250);												// Color del suelo
	float grosorTrazado = 2.0f;																		// Grosor del lápiz para dibujar

	Font fuenteFrase;

	PongGame gameModel;

	// Constructor
	public MapRenderer(PongGame gameModel)
	{
		this.gameModel = gameModel;

		penNegro = new Pen(colorBorde);
		penNegro.Width = grosorTrazado;
		penAzul = new Pen(colorSuelo);
		penColorVerde = new Pen(Color.FromArgb( 190,70,130,200 ));
		penNegroFrases = new Pen(Color.Black);

		penColorRojo = new Pen(gameModel.GetLeftPaddle().ColorNormal);
		penBrilloRojo = new Pen(gameModel.GetLeftPaddle().ColorBrillo);
		penMovimientoRojo = new Pen(Color.FromArgb(255, 80, 20, 0));

		penColorAzul = new Pen(gameModel.GetRightPaddle().ColorNormal);
		penBrilloAzul = new Pen(gameModel.GetRightPaddle().ColorBrillo);
		penMovimientoAzul = new Pen(Color.FromArgb(255, 0, 20, 80));

		penColorFrases = new Pen( gameModel.GetBall().GetAccentColor());

		fuenteFrase = new Font("Consolas", 18, FontStyle.Bold, GraphicsUnit.Point );
	}

	// La paleta de colores del fondo
	public Color GetBorderColor() { return colorBorde; }
	public void SetBorderColor(Color value) { colorBorde = value; }
	public Color GetFillColor() { return colorSuelo; }
	public void SetFillColor(Color value) { colorSuelo = value; }


	// Pintar el background
	public void Draw(Graphics gr, PongGame gameModel)
	{
		// El borde width, define cuánto tiene que bajar el punto inicial y
		// cuánto se tiene que reducir el ancho del cuadrado.
		int grosor = (int)grosorTrazado;
		if (grosor == 0)
			grosor = 1;
		Rectangle rectCampo = new Rectangle(grosor / 2, grosor / 2, 
			(int)(gameModel.GetScreen().GetWidth() - grosor),
			(int)(gameModel.GetScreen().GetHeight() - grosor));
		// El color de relleno
		gr.FillRectangle(penAzul.Brush, rectCampo);
		// Y el borde
		gr.DrawRectangle(penNegro, rectCampo);

		// Líneas
		gr.DrawLine(penNegro, gameModel.GetScreen().GetWidth() / 2, 0, gameModel.GetScreen().GetWidth() / 2, gameModel.GetScreen().GetHeight());
		int diametroCentro = (int)(gameModel.GetScreen().GetWidth() / 7);
		gr.FillEllipse(penColorVerde.Brush, gameModel.GetScreen().GetWidth() / 2 - diametroCentro / 2, gameModel.GetScreen().GetHeight() / 2 - diametroCentro / 2, diametroCentro, diametroCentro );
		gr.SmoothingMode = SmoothingMode.AntiAlias;
		gr.DrawEllipse(penNegro, gameModel.GetScreen().GetWidth() / 2 - diametroCentro / 2, gameModel.GetScreen().GetHeight() / 2 - diametroCentro / 2, diametroCentro, diametroCentro);
		gr.SmoothingMode = SmoothingMode.Default;

		// Las palas
		if (gameModel.GetLeftPaddle().Body().GetSource() is PointCluster)
		{
			rectCampo = new Rectangle( ((int)gameModel.GetLeftPaddle().Location().X), ((int)gameModel.GetLeftPaddle().Location().Y), (int)gameModel.GetLeftPaddle().Size().Width, (int)gameModel.GetLeftPaddle().Size().Height);
			if (gameModel.GetLeftPaddle().SpeedCountdown > 0 && gameModel.GetLeftPaddle().SpeedFactor>1)
				FillRoundedRectangle(gr, rectCampo, 7, penMovimientoRojo, penColorRojo.Color, 360);
			else
				FillRoundedRectangle(gr, rectCampo, 7, penBrilloRojo, penColorRojo.Color, 360);
		}
		if (gameModel.GetRightPaddle().Body().GetSource() is PointCluster)
		{
			rectCampo = new Rectangle( ((int)gameModel.GetRightPaddle().Location().X), ((int)gameModel.GetRightPaddle().Location().Y), (int)gameModel.GetRightPaddle().Size().Width, (int)gameModel.GetRightPaddle().Size().Height);
			if (gameModel.GetRightPaddle().SpeedCountdown > 0 && gameModel.GetRightPaddle().SpeedFactor>1)
				FillRoundedRectangle(gr, rectCampo, 7, penMovimientoAzul, penColorAzul.Color, 360);
			else
				FillRoundedRectangle(gr, rectCampo, 7, penBrilloAzul, penColorAzul.Color, 180);
		}
		// La pelota
		BoxShape cuerpo = gameModel.GetBall().GetShape() as BoxShape;
		rectCampo = new Rectangle((int)(cuerpo.GetCenter().X - cuerpo.GetRadiusX()), (int)(cuerpo.GetCenter().Y - cuerpo.GetRadiusY()), (int)(cuerpo.GetRadiusX() * 2), (int)(cuerpo.GetRadiusY() * 2));
		Level fig = Levels.Profiles[gameModel.GetLevel() - 1];
		double tope = gameModel.GetScreen().GetWidth() / 700.0f;
		if (Math.Abs(gameModel.GetBall().GetVelocityX()) > 1.2 * gameModel.GetBallSpeed()*tope*fig.BallSpeedFactor)
			gr.DrawImage(Resources2.GetAlternateMarker(), rectCampo);
		else
			gr.DrawImage(Resources2.GetStandardMarker(), rectCampo);

		// Los obstáculos
		List<Series> pos = (gameModel.GetObstacles());
		foreach (Series f in pos)
		{
			BoxShape c = f.GetSource() as BoxShape;
			if (c != null)
			{
				rectCampo = new Rectangle((int)(c.GetCenter().X - c.GetRadiusX()), (int)(c.GetCenter().Y - c.GetRadiusY()), (int)(c.GetRadiusX() * 2), (int)(c.GetRadiusY() * 2));
				gr.DrawImage(Resources2.GetStopMarker(), rectCampo);
			}
		}
		string str;
		SizeF size;
		float posX;
		float posY;
		Brush brush;
		if (gameModel.GetState() == DisplayMode.INICIALIZADA)
		{
			if (gameModel.attractMode)
			{
				str = string.Empty;
				switch (gameModel.GetMode())
				{
					case ConnectionMode.RONDA:
						str = "Round ";
						break;
					case ConnectionMode.GOL:
						if (gameModel.GetServingSide() == 1)
						{
							str = ("    ! Goal !    ");
						}
						else if (gameModel.GetServingSide() == 2)
						{
							str = ("   ! Own Goal !   ");
						}

						break;
				}
				size = gr.MeasureString(str, fuenteFrase);
				posX = gameModel.GetScreen().GetWidth() / 2 - size.Width / 2;
				posY = gameModel.GetScreen().GetHeight() / 4;
				long color1 = 4286023855;
				long color2 = 4289781247;
				brush = new LinearGradientBrush(new Rectangle((int)posX - 10, (int)posY - 5, (int)size.Width + 20, (int)size.Height + 10), Color.FromArgb((int)color1), Color.FromArgb((int)color2), 90.0F);
				gr.FillRectangle(brush, (float)((int)posX - 10), (float)((int)posY - 5), (float)(size.Width + 20), (float)(size.Height + 10));
				brush.Dispose();
				gr.DrawRectangle(penNegroFrases, (float)((int)posX - 10), (float)((int)posY - 5), (float)(size.Width + 20), (float)(size.Height + 10));
				gr.DrawString(str, fuenteFrase, Brushes.DarkRed, (float)(int)posX, (float)(int)posY);
			}
		}
		else if (gameModel.GetState() == DisplayMode.FINAL)
		{
			str = "    Game Over    ";
			size = gr.MeasureString(str, fuenteFrase);
			posX = gameModel.GetScreen().GetWidth() / 2 - size.Width / 2;
			posY = gameModel.GetScreen().GetHeight() / 4;
			long color1 = 4283786905;
			long color2 = 4289383679;
			brush = new LinearGradientBrush(new Rectangle((int)posX- 10, (int)posY-5, (int)size.Width + 20, (int)size.Height + 10), Color.FromArgb((int)color1), Color.FromArgb((int)color2), 90.0F);
			gr.FillRectangle(brush, (float)((int)posX - 10), (float)((int)posY-5), (float)(size.Width +20), (float)(size.Height + 10));
			brush.Dispose();
			gr.DrawRectangle(penNegroFrases, (float)((int)posX - 10), (float)((int)posY-5), (float)(size.Width + 20), (float)(size.Height + 10));
			gr.DrawString(str, fuenteFrase, Brushes.DarkRed, (float)(int)posX, (float)(int)posY);
		}
	}
	private void FillRoundedRectangle(Graphics graphics, Rectangle bounds, int cornerRadius, Pen drawPen, Color Background, int angle)
	{
		using (var gfxPath = new GraphicsPath())
		{
			Color inicio = Background;
			int fraccion = 100;
			int u = inicio.R + fraccion, v = inicio.G + fraccion, w = inicio.B + fraccion;
			if(u>255)
			{
				u = 255;
			}
			if(v>255)
			{
				v = 255;
			}
			if(w>255)
			{
				w = 255;
			}
			Color final = Color.FromArgb(u,v,w);
			using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(bounds.X,bounds.Y,bounds.Width, bounds.Height), inicio, final, angle))
			{
				int strokeOffset = Convert.ToInt32(Math.Ceiling(drawPen.Width));
				bounds = Rectangle.Inflate(bounds, -strokeOffset, -strokeOffset);

				drawPen.EndCap = drawPen.StartCap = LineCap.Round;

				gfxPath.AddArc(bounds.X, bounds.Y, cornerRadius, cornerRadius, 180, 90);
				gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
				gfxPath.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
				gfxPath.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 90, 90);
				gfxPath.CloseAllFigures();

				graphics.FillPath(brush, gfxPath);
				graphics.DrawPath(drawPen, gfxPath);
			}
		}
	}

	public void Dispose()
	{
		if( penNegro != null )
			penNegro.Dispose();
		if (penAzul != null)
			penAzul.Dispose();
		if (penColorVerde != null)
			penColorVerde.Dispose();
		if (penNegroFrases != null)
			penNegroFrases.Dispose();
		if (penColorRojo != null)
			penColorRojo.Dispose();
		if (penBrilloRojo != null)
			penBrilloRojo.Dispose();
		if (penColorAzul != null)
			penColorAzul.Dispose();
		if( penBrilloAzul != null )
			penBrilloAzul.Dispose();
		if (penColorFrases != null)
			penColorFrases.Dispose();
		if (penMovimientoRojo != null)
			penMovimientoRojo.Dispose();
		if (penMovimientoAzul != null)
			penMovimientoAzul.Dispose();
	}
}
